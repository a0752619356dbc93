/*
 * Keeps separate make-ready and production error-detection flags, and Initialize tells listeners
 * to read them.
 */
using AlraLio.Utility;

namespace PressToolOptionsEditor
{
   public interface IMeasurementErrorDetectionSettingsModel
   {
      event GenericEventHandler Initialize;

      bool GetMakeReadyDetectionEnabled();

      bool GetProductionDetectionEnabled();

      void SetProductionDetectionEnabled(bool isEnabled);
      void SetMakeReadyDetectionEnabled(bool isEnabled);
   }
}
