/*
 * Shows the two detection toggles and raises a separate event for each.
 */
using AlraLio.Utility;

namespace PressToolOptionsEditor
{
   public interface IMeasurementErrorDetectionSettingsView
   {
      event GenericEventHandler MakeReadyEnableStateChanged;

      event GenericEventHandler ProductionEnableStateChanged;

      bool MakeReadyEnabled { get; set; }

      bool ProductionEnabled { get; set; }
   }
}
