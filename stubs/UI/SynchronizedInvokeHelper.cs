// Stand-in for the maker's AlraLio.Utility.SynchronizedInvokeHelper: runs screen updates on the thread that created the control.
using System.Windows.Forms;

namespace AlraLio.Utility
{
    public static class SynchronizedInvokeHelper
    {
        /// <summary>
        /// Invokes the method on the control's thread when called from another thread, else runs it directly.
        /// </summary>
        public static void ExecuteOnCreateThread(Control control, MethodInvoker method)
        {
            if (control.InvokeRequired)
            {
                control.Invoke(method);
            }
            else
            {
                method();
            }
        }
    }
}
