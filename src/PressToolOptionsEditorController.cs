/*
 * Builds the tabbed content of the main editor form and handles its tab navigation and closing.
 * The constructor creates one panel and controller per tab, all sharing the same ini-file
 * wrappers, file location helper and message shower. It then subscribes to the form's next,
 * previous and closed events. TabPage1 and TabPage2 are stacked in the same spot with only one
 * visible at a time, so next and previous swap them in place. Dispose removes the three
 * subscriptions that WireUpEvents made.
 */
using System;
using ATSIICore;
using GenericGUI;
using ATSIICore.Util;
using PressToolOptionsEditor.UI;
using PressToolOptionsEditor.GeneralTab;
using AlraLio.Utility;
using AlraLio.UI.Scalable.Control;
using AlraLio.Utility.IniFile;
using PressToolOptionsEditor.PostScan;


namespace PressToolOptionsEditor
{
    public class PressToolOptionsEditorController : IDisposable
    {
        private readonly FrmPressToolOptionsEditor m_frmPressToolOptions;
       
        private readonly Shower m_shower;
        private readonly DatabaseOptions m_dbOptions;

        private readonly ATS2IniFile _ats2INIFile;
        private readonly IInstrumentOptions _instrumentOptions;
        private readonly LocalMachineConfigurationToolIniFile _lmctINIFile;
        private readonly FileLocationHelper _fileLocationHelper;

        public PressToolOptionsEditorController(FrmPressToolOptionsEditor frmPressToolOptions, 
            DatabaseOptions dbOptions, bool bDensityOnlyApp, 
            IApplicationTypeSettings applicationSettings, ATS2IniFile ats2INIFile,
            IInstrumentOptions instrumentOptions, LocalMachineConfigurationToolIniFile lmctIniFile,
            FileLocationHelper fileLocationHelper, Shower shower)
        {
            // Only the form, the database options and the shower are checked; the other arguments
            // are stored as given.
            if (frmPressToolOptions == null)
            {
                throw new ArgumentNullException("frmPressToolOptions");
            }
            
            if (dbOptions == null)
            {
                throw new ArgumentNullException("dbOptions");
            }
            
            if (shower == null)
            {
                throw new ArgumentNullException("shower");
            }

            m_frmPressToolOptions = frmPressToolOptions;
            m_dbOptions = dbOptions;
            _ats2INIFile = ats2INIFile;
            _instrumentOptions = instrumentOptions;
            _lmctINIFile = lmctIniFile;
            _fileLocationHelper = fileLocationHelper;

            m_shower = shower;
            
            AddTabPages(bDensityOnlyApp, applicationSettings);       
            WireUpEvents();

            // Starts on the first page with the second hidden. OnNextTabClicked and
            // OnPreviousTabClicked test Visible and assume exactly one page is shown.
            m_frmPressToolOptions.TabPage1.Visible = true;
            m_frmPressToolOptions.TabPage2.Visible = false;
            // TabPage2 takes TabPage1's location and size, so swapping visibility shows it in
            // exactly the same area.
            m_frmPressToolOptions.TabPage2.Location = m_frmPressToolOptions.TabPage1.Location;
            m_frmPressToolOptions.TabPage2.Size = m_frmPressToolOptions.TabPage1.Size;
            m_frmPressToolOptions.TabPage1.SelectTabPage(0);
        }

        private void WireUpEvents()
        {
            m_frmPressToolOptions.NextTabClick += OnNextTabClicked;
            m_frmPressToolOptions.PreviousTabClick += OnPreviousTabClicked;
            m_frmPressToolOptions.Closed += OnPressToolOptionsClosed;
        }

        private void UnWireEvents()
        {
            m_frmPressToolOptions.NextTabClick -= OnNextTabClicked;
            m_frmPressToolOptions.PreviousTabClick -= OnPreviousTabClicked;
            m_frmPressToolOptions.Closed -= OnPressToolOptionsClosed;
        }

        /// <summary>
        /// Shows the localized shutdown message once the form has closed.
        /// </summary>
        private void OnPressToolOptionsClosed(object sender, EventArgs e)
        {
            string strMessage = ResourceBundlePressToolOptionsEditor.GetResourceBundlePressToolOptionsEditor().
                GetString("SHUTDOWN_MESSAGE");
            m_shower.PopupMessageBox(strMessage);
        }

        /// <summary>
        /// Moves forward only from TabPage1; when TabPage2 is already showing, the click does
        /// nothing.
        /// </summary>
        private void OnNextTabClicked()
        {
            if (m_frmPressToolOptions.TabPage1.Visible)
            {
                m_frmPressToolOptions.TabPage1.Visible = false;
                m_frmPressToolOptions.TabPage2.Visible = true;
            }
        }

        /// <summary>
        /// Mirror of OnNextTabClicked: goes back only when TabPage2 is showing.
        /// </summary>
        private void OnPreviousTabClicked()
        {
            if (m_frmPressToolOptions.TabPage2.Visible)
            {
                m_frmPressToolOptions.TabPage2.Visible = false;
                m_frmPressToolOptions.TabPage1.Visible = true;
            }
        }

        /// <summary>
        /// Tabs appear in the order they are added: General, Show/Hide, post scan,
        /// Database/Keyboard, and Handheld when present. Each controller is created with new and
        /// not stored. AddTabPage scales each panel before putting it on the form.
        /// </summary>
        private void AddTabPages(bool bDensityOnlyApp, IApplicationTypeSettings applicationSettings)
        {
            var resourceBundle = ResourceBundlePressToolOptionsEditor.GetResourceBundlePressToolOptionsEditor();
            
            var generalPanel = new PnlGeneral();
            var generalEventHandler = new EventHandlerHelper(generalPanel);

            new GeneralConroller(generalPanel, m_frmPressToolOptions, bDensityOnlyApp, applicationSettings.IsCapricorn, m_shower, _ats2INIFile, 
                _lmctINIFile, _instrumentOptions, generalEventHandler, applicationSettings.IsBelrero, applicationSettings.ApplicationType, _fileLocationHelper);
            
            AddTabPage(generalPanel, resourceBundle.GetString("General"));

            var panelShowHide = new PnlShowHide();
            var showHideHandler = new EventHandlerHelper(panelShowHide);

            new ShowHideController(panelShowHide, bDensityOnlyApp, applicationSettings, 
                new ShowHideSettings(), _ats2INIFile, _lmctINIFile, _instrumentOptions, m_shower,
                showHideHandler, _fileLocationHelper, applicationSettings.ApplicationType, applicationSettings.IsBelrero);
            
            AddTabPage(panelShowHide, resourceBundle.GetString("Show/Hide"));

            // The same panel object is passed as the panel and again as each of its three view
            // interfaces.
            var panelPostScan = new PnlPostScanView();
            IScanTargetView scanTargetView = panelPostScan; 
            IProjectNameView projectNameView = panelPostScan;
            ISDFView sdfView = panelPostScan;

            // The PostScanModel gets the same ATS2IniFile as the other tabs, so its writes go
            // through one shared settings object.
            new PostScanController(panelPostScan, scanTargetView, projectNameView, 
                   sdfView, new PostScanModel(applicationSettings.IsBelrero, _ats2INIFile),
                    _ats2INIFile, _fileLocationHelper, m_shower);
                
            AddTabPage(panelPostScan, resourceBundle.GetString("Port Scan"));

            var databasePanel = new PnlDatabase();
            var databaseHandler = new EventHandlerHelper(databasePanel);
            new DatabaseController(databasePanel, m_shower, databaseHandler, _ats2INIFile,  _lmctINIFile, 
                _instrumentOptions, _fileLocationHelper, applicationSettings.ApplicationType, applicationSettings.IsBelrero);
            // The database panel gets two controllers: DatabaseController and a
            // DatabaseConnectionController that starts with an empty connection string. Its true
            // flag differs from the false used for the startup connection dialog.
            new DatabaseConnectionController(databasePanel, m_dbOptions, true, m_shower, string.Empty);
           
            AddTabPage(databasePanel, resourceBundle.GetString("Database/Keyboard"));

            // The Handheld tab exists only when the app is neither Belrero nor Capricorn.
            if (applicationSettings.IsBelrero == false && applicationSettings.IsCapricorn == false)
            {            
                var instrumentModel = new HandHeldInstrumentModel(_instrumentOptions);
                var pnlHandHeldInstrument = new PnlHandHeldInstrument();

                new HandHeldController(pnlHandHeldInstrument, instrumentModel);

                AddTabPage(pnlHandHeldInstrument, resourceBundle.GetString("Handheld"));
            }
        }

        private void AddTabPage(ScalablePanel panel, string tabName)
        {
            // The anchor is cleared and the location recorded before scaling, so scaling starts
            // from the panel's unscaled position.
            panel.Anchor = System.Windows.Forms.AnchorStyles.None;
            panel.SaveCurrentLocationAsOriginal();
            panel.Scale();
            m_frmPressToolOptions.AddTabPage(panel, tabName);          
        }

        /// <summary>
        /// Removes only the form subscriptions made in WireUpEvents; the tab controllers are not
        /// disposed here.
        /// </summary>
        public void Dispose()
        {
            UnWireEvents();
        }
    }
}
