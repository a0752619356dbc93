/*
 * Removes log files and returns the resulting count as an integer.
 */
namespace PressToolOptionsEditor.MeasurementLogging
{
   public interface ILogFileRemover
   {
      int RemoveLogFiles();
   }
}
