/*
 * Adds on-screen keyboard selection to the database panel: keyboards are added to a list, one can
 * be made active, and KeyBoardChanged reports the user's pick.
 */
using AlraLio.UI.Scalable;
using AlraLio.UI.VirtualKeyboard;

namespace PressToolOptionsEditor
{
   #region Interface IDataBase
   /// <summary>
   /// Summary description for IDataBase.
   /// </summary>
   public interface IDataBasePanel : IDataBaseConnectionPanel 
   {
      void AddKeyBoard( KeyBoardTypeAndDesc keyboardName, bool clear );
      void SetActiveKeyboard( EKeyboardType keyboardType );
      event KeyboardChangeHandler KeyBoardChanged;
   }
   #endregion
}
