/*
 * Holds the inbox folder setting, reading and writing it through IPressToolOptions. UpdateEvent
 * fires on every assignment and on Initialize so the view can refresh. BrowseForInboxDirectory
 * opens a folder dialog at the current path.
 */
using ATSIICore;
using ATSIICore.Util;
using AlraLio.Utility;
using AlraLio.Utility.IniFile;

namespace PressToolOptionsEditor
{
	public class KMSSettingsModel : IKMSSettingsModel
	{
		private readonly IPressToolOptions m_options;
		private readonly GenericGUI.IFileBrowserShower m_shower;

		public event GenericEventHandler UpdateEvent;

		public KMSSettingsModel(IPressToolOptions options, GenericGUI.IFileBrowserShower shower)
		{
			m_options = options;
			m_shower = shower;
		}
		

		public string InboxDirectory
		{
			get { return m_options.BelreroInboxDirectory; }
			
			set
			{
				m_options.BelreroInboxDirectory = value;
				GenericEventHandlerHelper.FireEvent(UpdateEvent);
			}
		}

		public void BrowseForInboxDirectory()
		{
			string newPath = m_shower.PopupFolderDialog(InboxDirectory);
			// A null or empty result leaves the stored folder unchanged and fires no UpdateEvent.
			if (newPath != null && newPath.Length > 0)
			{
				InboxDirectory = newPath;
			}
		}

		public void Initialize()
		{
			GenericEventHandlerHelper.FireEvent(UpdateEvent);
		}

		public bool IsBelrero
		{
			get { return ApplicationOptions.IsBelrero(); }
		}
	}
}
