/*
 * Panel for the database and keyboard settings. It re-raises the name and location changes of the
 * embedded PnlDatabaseConnection through its own events and passes its setters down to that
 * control. It also fills a keyboard list box with KeyBoardTypeAndDesc items; a click raises
 * KeyBoardChanged with the chosen item, and SetActiveKeyboard selects the row for a given type.
 */
using System;
using System.Windows.Forms;

using AlraLio.UI;
using AlraLio.UI.Enums;
using AlraLio.UI.Resource;
using AlraLio.UI.VirtualKeyboard;
using AlraLio.UI.Scalable;
using AlraLio.UI.Scalable.Control;
using GenericGUI;


namespace PressToolOptionsEditor
{
    public partial class PnlDatabase : ScalablePanel, IDataBasePanel
    {
        #region Data

        ScalableGroupBox scalableGroupBox1;
        ScalableListBox m_KeyboardListBox;
        PnlDatabaseConnection m_pnlDatabaseConnection;
        #endregion

        #region EventHandler/Delegates

        public event StringChangeHandler DatabaseNameChange;
        public event StringChangeHandler DatabaseLocationChange;
        public event KeyboardChangeHandler KeyBoardChanged;

        /// <summary>
        /// Raises KeyBoardChanged only when a handler is attached; with no subscriber the change is
        /// dropped.
        /// </summary>
        protected virtual void OnKeyBoardChanged(KeyBoardTypeAndDesc keyboard)
        {
            if (KeyBoardChanged != null)
                KeyBoardChanged(keyboard);
        }

        protected virtual void OnDatabaseNameChange(string databaseName)
        {
            if (DatabaseNameChange != null)
                DatabaseNameChange(databaseName);
        }

        protected virtual void OnDatabaseLocationChange(string locationName)
        {
            if (DatabaseLocationChange != null)
                DatabaseLocationChange(locationName);
        }
        #endregion

        #region Constructor
        public PnlDatabase()
        {
            InitializeComponent();

            // The child's events are routed through the protected On methods, so subscribers of
            // this panel get each change with the same string the child sent.
            m_pnlDatabaseConnection.DatabaseNameChange +=
                new StringChangeHandler(OnDatabaseNameChange);
            m_pnlDatabaseConnection.DatabaseLocationChange +=
                new StringChangeHandler(OnDatabaseLocationChange);            
        }
        #endregion

        #region Properties
        public void SetDatabaseName(string databaseName)
        {
            m_pnlDatabaseConnection.SetDatabaseName(databaseName);
        }

        public void SetDatabaseLocation(string databaseLocation)
        {
            m_pnlDatabaseConnection.SetDatabaseLocation(databaseLocation);
        }

        /// <summary>
        /// Pass clear as true on the first item of a batch to empty the list; later calls with
        /// false append. Each item is added with the NON_SELECTABLE item type.
        /// </summary>
        public void AddKeyBoard(KeyBoardTypeAndDesc keyboardTD, bool clear)
        {
            if (clear)
                m_KeyboardListBox.RemoveListBoxItems();
            m_KeyboardListBox.AddListBoxItem(keyboardTD,
                EListBoxItemType.NON_SELECTABLE);
        }

        private void m_KeyboardListBox_ListBoxItemClickedEvent(
            object sender, EventArgs e)
        {
            m_KeyboardListBox.GetSelectedItem();

            // The selected item is checked both as a KeyBoardTypeAndDesc directly and, below, as a
            // ScalableListBoxItem that wraps one, so either form raises KeyBoardChanged.
            KeyBoardTypeAndDesc keyBoardTD = 
                m_KeyboardListBox.GetSelectedItem() as KeyBoardTypeAndDesc;

            //If KeyBoardType And Desc are selected
            if (keyBoardTD != null)
                OnKeyBoardChanged(keyBoardTD);


            ScalableListBoxItem scalableListBoxItem =
                    m_KeyboardListBox.GetSelectedItem() 
                    as ScalableListBoxItem;

            //If Scalable ListBox Item is selected
            if (scalableListBoxItem != null)
            {
                // Unwraps the stored object and raises the event only if it is a
                // KeyBoardTypeAndDesc.
                keyBoardTD = scalableListBoxItem.GetListBoxObject() 
                    as KeyBoardTypeAndDesc;
                if (keyBoardTD != null)
                    OnKeyBoardChanged(keyBoardTD);
            }
        }

        public void SetActiveKeyboard(EKeyboardType keyboardType)
        {
            // Scans in order and selects the first row whose type matches; if none matches, the
            // selection is left as it was. The cast expects every item to be a KeyBoardTypeAndDesc
            // and throws InvalidCastException for any other item.
            for (int i = 0; i < m_KeyboardListBox.Count; ++i)
            {
                if (((KeyBoardTypeAndDesc)
                    (m_KeyboardListBox.GetItem(i))).KeyboardType ==
                    keyboardType)
                {
                    m_KeyboardListBox.SelectListBoxIndex(i);
                    break;
                }
            }
        }
        #endregion
    }
}
