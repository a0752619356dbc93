using AlraLio.Utility;

namespace PressToolOptionsEditor.MeasurementLogging
{
   public interface IMeasurementLoggingModel
   {
      /// <summary>
      /// Raised by Start, before the dialog opens, so listeners can show the stored values.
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
