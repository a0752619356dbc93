/*
 * Measurement logging view: raises events on toggle changes and on a request to remove old logs,
 * then shows the removed count.
 */
using AlraLio.Utility;

namespace PressToolOptionsEditor.MeasurementLogging
{
   public interface IMeasurementLoggingView
   {
      event GenericEventHandler EnabledStateChanged;
      event GenericEventHandler RemoveOldLogFilesRequested;
      event GenericEventHandler LaunchWizardOnStartupEvent;
      bool MeasurementLoggingEnabled { get; set; }
      void NotifyNumberOfFoldersRemoved(int numberOfFoldersRemoved);

      /// <summary>
      /// The wizard option's state and visibility can only be written, never read back from the
      /// view.
      /// </summary>
      bool LaunchWizardOnStartupEnabled { set;}
      bool LaunchWizardOnStartupOptionVisible { set; }
   }
}
