/*
 * Names the six General tab check buttons, with fixed values 0 to 5.
 */
namespace PressToolOptionsEditor
{
   public enum GeneralCheckButtons
   {
      Density = 0,
      HueError = 1,
      Grayness = 2,
      PrintContrast = 3,
      GrayBalance = 4,
      CalibrateNewJob = 5,
   }
}
