/*
 * Adapts the two colorbar alignment checks in PressToolOptionsFromIniFile, one for make-ready mode
 * and one for production mode, to the getter and setter pairs the detection settings presenter
 * calls. Setters write through at once. OnInitialize raises Initialize so subscribers reload both
 * flags from the options.
 */
using ATSIICore.Util;
using GenericGUI;
using AlraLio.Utility;

namespace PressToolOptionsEditor
{
    public class MeasurementErrorDetectionSettingsModel : IMeasurementErrorDetectionSettingsModel
    {
        private readonly PressToolOptionsFromIniFile _pressToolOptionsFromINIFile;
        /// <summary>
        /// Raised only by OnInitialize and carries no data, so handlers must read the flags back
        /// through the getters.
        /// </summary>
        public event GenericEventHandler Initialize;

        public MeasurementErrorDetectionSettingsModel(PressToolOptionsFromIniFile pressToolOptionsFromINIFile)
        {
            _pressToolOptionsFromINIFile = pressToolOptionsFromINIFile;
        }

        public bool GetMakeReadyDetectionEnabled()
        {
            return _pressToolOptionsFromINIFile.GetVerifyColorbarAlignmetInMakeReadyMode();
        }

        public bool GetProductionDetectionEnabled()
        {
            return _pressToolOptionsFromINIFile.GetVerifyColorbarAlignmetInProductionMode();
        }

        public void SetProductionDetectionEnabled(bool isEnabled)
        {
            _pressToolOptionsFromINIFile.SetVerifyColorbarAlignmentInProductionMode(isEnabled);
        }

        public void SetMakeReadyDetectionEnabled(bool isEnabled)
        {
            _pressToolOptionsFromINIFile.SetVerifyColorbarAlignmentInMakeReadyMode(isEnabled);
        }

        public void OnInitialize()
        {
            GenericEventHandlerHelper.FireEvent(Initialize);
        }
    }
}
