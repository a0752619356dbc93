using AlraLio.Utility;

namespace PressToolOptionsEditor
{
    /// <summary>
    /// Wires the inbox folder view to the model only when the product is Belrero; otherwise the
    /// section is hidden and left unwired.
    /// </summary>
    public class KMSSettingsPresenter
    {
        private readonly IKMSSettingsModel m_model;
        private readonly IKMSSettingsView m_view;

        public KMSSettingsPresenter(IKMSSettingsModel model, IKMSSettingsView view)
        {
            m_model = model;
            m_view = view;

            if (model.IsBelrero)
            {
                m_view.BrowseInboxDirectoryRequest += RequestBrowseInboxDirectoryFromModel;
                // The view gets no value until the model raises UpdateEvent, so Initialize must be
                // called on the model after this presenter exists.
                m_model.UpdateEvent += UpdateViewFromModel;
            }
            else
            {
                // Hide KMS functionality when the product isn't Belrero
                m_view.KMSVisible = false;
            }
        }

        private void UpdateViewFromModel()
        {
            m_view.InboxDirectory = m_model.InboxDirectory;
        }

        private void RequestBrowseInboxDirectoryFromModel()
        {
            m_model.BrowseForInboxDirectory();
        }
    }
}
