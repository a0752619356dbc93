// Stand-in for the maker's GenericGUI: message boxes and folder and file dialogs owned by a window.
using System;
using System.Windows.Forms;

namespace GenericGUI
{
    public interface IErrorShower
    {
        void PopupErrorMessageBox(Exception exception);
    }

    public interface IFileBrowserShower
    {
        string PopupFolderDialog(string startFolder);
    }

    public class Shower : IErrorShower, IFileBrowserShower
    {
        private readonly IWin32Window m_owner;

        protected Shower()
        {
        }

        public Shower(IWin32Window owner)
        {
            m_owner = owner;
        }

        public static void PopupErrorMessageBox(string message, Exception exception)
        {
            MessageBox.Show(message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public virtual void PopupErrorMessageBox(Exception exception)
        {
            MessageBox.Show(m_owner, exception.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public virtual void PopupMessageBox(string message)
        {
            MessageBox.Show(m_owner, message, Application.ProductName);
        }

        public virtual void PopupMessageBoxWithTitle(string message, string title)
        {
            MessageBox.Show(m_owner, message, title);
        }

        /// <summary>
        /// Returns the chosen folder, or null when the dialog is cancelled.
        /// </summary>
        public virtual string PopupFolderDialog(string startFolder)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                dialog.SelectedPath = startFolder;
                return dialog.ShowDialog(m_owner) == DialogResult.OK ? dialog.SelectedPath : null;
            }
        }

        /// <summary>
        /// Returns the chosen file's full name, or an empty string when the dialog is cancelled.
        /// </summary>
        public virtual string PopupSaveFileDialog(string title, string filter, string startFolder, string fileName)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Title = title;
                dialog.Filter = filter;
                dialog.InitialDirectory = startFolder;
                dialog.FileName = fileName;
                return dialog.ShowDialog(m_owner) == DialogResult.OK ? dialog.FileName : string.Empty;
            }
        }
    }
}
