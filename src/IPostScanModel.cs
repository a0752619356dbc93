/*
 * Post-scan settings store: views write changes through the Set methods and properties, and the
 * model raises events to toggle TVF visibility, update the shown SDF file name, or report SVF
 * check changes.
 */
namespace PressToolOptionsEditor
{
    public interface IPostScanModel
    {
        void SetCheckBox(string section, string key, bool buttonCheck);
        void SetTVFFileName(string fileName);
        void SetIsLoggingOn(bool selected);
        void SetSVFFileName(string fileName);
        bool CLFOnAfterScan { get; }
        void SetCLFChecked(bool isChecked);
        bool IsBelreroApplication { get; }
        bool LaunchCLCAfterTarTolChange { get; set; }

        void SVFChecked(bool buttonChecked);

        event NotifyHandler SVFCheckedChanged;
        event BoolChanged TVFMakeVisible;
        event BoolChanged  TVFLabelMakeVisible;

        event StringUpdated UpdateSDFFileName;
        event NotifyHandler eGetSDFFixByFileName; 
    }
}
