/*
 * Exposes the Belrero inbox directory as a readable and writable string.
 */
using AlraLio.UI.VirtualKeyboard;
using ATSIICore;

namespace PressToolOptionsEditor
{
   public interface IPressToolOptions
   {
      string BelreroInboxDirectory { get; set; }
   }
}
