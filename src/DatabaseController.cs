/*
 * Connects a database panel's keyboard selector to the virtual keyboard setting. The constructor
 * lists the Simple and International choices and selects the type stored in the ATS2 ini file.
 * Each later change is written to that ini file and passed to VirtualKeyboardFactory.
 */
using System.Windows.Forms;

using GenericGUI;
using AlraLio.Utility;
using AlraLio.UI;
using AlraLio.UI.Scalable;
using AlraLio.UI.VirtualKeyboard;

namespace PressToolOptionsEditor
{
	public class DatabaseController : ControllerBase
	{
        public DatabaseController(IDataBasePanel databasePanel, Shower shower,
            IEventHandlerHelper eventHelper, ATSIICore.ATS2IniFile ats2INIFile, LocalMachineConfigurationToolIniFile lmctOptions, ATSIICore.Util.IInstrumentOptions instrumentOptions, FileLocationHelper fileLocationHelper, ATSIICore.EApplicationType applicationType, bool isBelrero)
            : base(databasePanel, shower, ats2INIFile, lmctOptions, instrumentOptions, eventHelper, fileLocationHelper, applicationType, isBelrero)
		{
			databasePanel.KeyBoardChanged += new KeyboardChangeHandler( OnKeyBoardChanged );
			// Entries are added before SetActiveKeyboard, so the stored type can be matched
			// against a filled list.
			UpdateView( databasePanel );
			databasePanel.SetActiveKeyboard( _ats2INIFile.GetVirtualKeyboardType() );
		}

        #region private members 

		private void OnKeyBoardChanged( KeyBoardTypeAndDesc keyBoardType )
		{
			// Updates the saved setting and the factory together so the stored and active keyboard
			// types agree.
			_ats2INIFile.SetVirtualKeyBoardType(keyBoardType.KeyboardType);
			VirtualKeyboardFactory.SetKeyboardType(keyBoardType.KeyboardType);
		}

		private static void UpdateView( IDataBasePanel databasePanel )
		{
			string strSimple = ResourceBundlePressToolOptionsEditor.GetResourceBundlePressToolOptionsEditor().GetString("Simple");
			string strInternational = ResourceBundlePressToolOptionsEditor.GetResourceBundlePressToolOptionsEditor().GetString("INTERNATIONAL");
			databasePanel.AddKeyBoard( new KeyBoardTypeAndDesc(EKeyboardType.Simple, strSimple), true);
			databasePanel.AddKeyBoard( new KeyBoardTypeAndDesc(EKeyboardType.International, strInternational), false);
		}
        #endregion private members 
	}
}
