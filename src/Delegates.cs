/*
 * Shared delegate signatures for the editor's events: argument-free notifications, int, string and
 * bool changes, check-button clicks identified by section and key, keyboard choice, and enabling
 * the SDF components.
 */
using System.Windows.Forms;
using ATSIICore;
using AlraLio.UI.VirtualKeyboard;
using AlraLio.Utility;

namespace PressToolOptionsEditor
{
   #region Delegates
   public delegate void NotifyHandler();
   public delegate void IntChangedHandler(int numberChanged);
   public delegate void CheckBoxButtonClickedHandler( string section, string key, bool buttonCheck );
   public delegate void KeyboardChangeHandler( KeyBoardTypeAndDesc keyboardType );
   public delegate void StringChangeHandler(string value);
   public delegate void StringUpdated( string updatedString );
   public delegate void BoolUpdated( bool updatedBool );
   public delegate void TextChangedHandler( string fileName );
   public delegate void RadioButtonChecked( bool selected );
   public delegate void BoolChanged(bool value);
   public delegate void TabPagePressed();
   public delegate void SDFComponentsEnabled( bool bEnable );
   #endregion

}
