/*
 * Modal dialog shown over an owner window, returning how it closed.
 */
using System.Windows.Forms;

namespace PressToolOptionsEditor
{
    public interface IGeneralMoreView
    {
        DialogResult ShowDialog(IWin32Window owner);
        
    }
}
