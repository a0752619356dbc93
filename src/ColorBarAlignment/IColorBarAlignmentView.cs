/*
 * View side of alignment: exposes the selected code and announces user changes.
 */
using AlraLio.Utility;

namespace PressToolOptionsEditor.ColorBarAlignment
{
   public interface IColorBarAlignmentView
   {
      event GenericEventHandler AlignmentSelectionChanged;
      int ForceAlignmentSetting { get; set; }
   }
}
