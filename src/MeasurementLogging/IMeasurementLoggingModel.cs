using AlraLio.Utility;

namespace PressToolOptionsEditor.MeasurementLogging
{
   public interface IMeasurementLoggingModel
   {
      /// <summary>
      /// Raised once the stored values are loaded.
      /// </summary>
      event GenericEventHandler Initialize;
      /// <summary>
      /// Removes Old Log Files from ATSIIShortDataFiles folder
      /// </summary>
      int RemoveOldLogFiles();

      bool Enabled { get; set; }

      bool LaunchWizardOnStartupEnabled { get; set; }

      /// <summary>
      /// Controls whether the launch-on-startup option is offered.
      /// </summary>
      bool IsProjectTemplateWizardEnabled();
   }
}
