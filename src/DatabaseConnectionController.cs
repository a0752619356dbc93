/*
 * Keeps the location and database name shown in a connection panel in step with a server string of
 * the form location\name. The constructor subscribes to the panel's two change events, then fills
 * the panel from the given connection string, or from the ini value when that string is empty.
 * Each edit is checked and remembered. When save-on-change was requested, it is also written back
 * to DatabaseOptions.ServerName.
 */
using System;
using System.Windows.Forms;

using GenericGUI;

namespace PressToolOptionsEditor
{
	public class DatabaseConnectionController
	{
		private IDataBaseConnectionPanel m_dbConnectionPanel;
		private DatabaseOptions			 m_dbOptions;
		private bool					 m_bSaveOnChange;
		/// <summary>
		/// The last accepted location and name; they are pushed back into the panel when an edit is
		/// rejected.
		/// </summary>
		private string					 m_currentLoc;
		private string					 m_currentName;
		private Shower					 m_shower;
        public DatabaseConnectionController(IDataBaseConnectionPanel dbConnectionPanel, DatabaseOptions dbOptions, 
                                                bool bSaveOnChange, Shower shower, string strConnectionString)
		{
			m_dbConnectionPanel = dbConnectionPanel;
			m_dbOptions			= dbOptions;
			m_bSaveOnChange		= bSaveOnChange;
			m_shower			= shower;

			m_dbConnectionPanel.DatabaseLocationChange	+= new StringChangeHandler(OnDatabaseLocationChange);
			m_dbConnectionPanel.DatabaseNameChange		+= new StringChangeHandler(OnDatabaseNameChange);
            UpdateView(strConnectionString);
		}

        #region provate methods
        private void UpdateView(string strConnectionString)
		{				
			// parse server string
			string strLocationName, strDatabaseName;
			// On a parse failure the message is shown, but the pieces are still stored and
			// displayed: for example a\b\c gives location a\b and name c.
			if (!m_dbOptions.ParseServerString(out strLocationName, 
												out strDatabaseName, strConnectionString ))
			{
                m_shower.PopupMessageBoxWithTitle(string.Format(ResourceBundlePressToolOptionsEditor.GetResourceBundlePressToolOptionsEditor().GetString( "Error accessing database the expected format is (local)\\ATSII but was {0}\\{1}" ), strLocationName, strDatabaseName ), 
                                             ResourceBundlePressToolOptionsEditor.GetResourceBundlePressToolOptionsEditor().GetString( "Database Connection Failed" ) );
			}

			//store parameters
			m_currentLoc	 = strLocationName;
			m_currentName    = strDatabaseName;

			//update view
			m_dbConnectionPanel.SetDatabaseLocation( m_currentLoc );
			m_dbConnectionPanel.SetDatabaseName ( m_currentName );
		}

		private void OnDatabaseLocationChange( string locationName )
		{
			// Any casing or padding of local, such as " Local ", becomes (local); other values are
			// kept as typed, untrimmed.
			if( locationName.Trim().ToUpper() == "LOCAL" )
				locationName = "(local)";

			if( locationName.Equals(string.Empty) )//bad name
			{
                m_shower.PopupMessageBoxWithTitle(ResourceBundlePressToolOptionsEditor.GetResourceBundlePressToolOptionsEditor().GetString("Invalid name please try again."),
                                         ResourceBundlePressToolOptionsEditor.GetResourceBundlePressToolOptionsEditor().GetString("Database Connection Failed"));
				// Restores the last accepted location so the panel matches the controller's state
				// after the rejection.
				m_dbConnectionPanel.SetDatabaseLocation( m_currentLoc );
				return;
			}
		
			//else name is fine
			m_currentLoc = locationName;
			UpdateDatabaseOptions();
		}

		private void OnDatabaseNameChange( string databaseName )
		{
			if( databaseName.Equals(string.Empty) )//bad name
			{
                m_shower.PopupMessageBoxWithTitle(ResourceBundlePressToolOptionsEditor.GetResourceBundlePressToolOptionsEditor().GetString("Invalid name please try again."),
                                        ResourceBundlePressToolOptionsEditor.GetResourceBundlePressToolOptionsEditor().GetString("Database Connection Failed"));
				
				m_dbConnectionPanel.SetDatabaseName ( m_currentName );
				return;
			}
			
			//else name is fine
			m_currentName = databaseName;
			UpdateDatabaseOptions();
		}

		private void UpdateDatabaseOptions()
		{
			// Without save-on-change, edits stay only in this controller until a caller passes
			// GetCurrentConnectionString to StoreConnectionString.
			if( m_bSaveOnChange )
			{
				StoreConnectionString( GetCurrentConnectionString() );
			}
		}
        #endregion provate methods

        #region public methods

        public void StoreConnectionString(string strServerName)
        {
            m_dbOptions.ServerName = strServerName;
        }

        public string GetCurrentConnectionString()
        {
            // Joins with one backslash, so (local) and ATSII give (local)\ATSII, the same form
            // ParseServerString splits.
            return m_currentLoc + "\\" + m_currentName;
        }
        #endregion public methods
	}
}
