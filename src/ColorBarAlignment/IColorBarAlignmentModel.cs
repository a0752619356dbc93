/*
 * Model side of alignment: holds the stored code and signals Initialize.
 */
using AlraLio.Utility;

namespace PressToolOptionsEditor.ColorBarAlignment
{
   public interface IColorBarAlignmentModel
   {
      event GenericEventHandler Initialize;
      int ForceAlignmentSetting { get; set; }
   }
}
