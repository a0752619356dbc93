/*
 * Starts the configuration tool, with everything from startup to shutdown running inside the
 * constructor that Main calls. It keeps a single copy running, builds the ini-file objects for the
 * detected application type, shows an optional splash screen and loads the application. It then
 * validates the database, asking the user for a connection until one works or the user cancels.
 * Only after that does it build the main form and its controller, close the splash and run the
 * message loop. Any exception ends in an error box, and the finally block turns the logger off
 * however the constructor exits, including the early returns.
 */
using ATSIICore;
using ATSIICore.Database;
using ATSIICore.Help;
using ATSIICore.Icons;
using ATSIICore.Util;
using GenericGUI;
using PressToolOptionsEditor.UI;
using PressToolOptionsEditor.GeneralTab;
using AlraLio.Utility;
using AlraLio.Utility.Diagnostics;
using AlraLio.Utility.IniFile;
using AlraLio.Utility.Logging;
using System;
using System.Windows.Forms;
using AlraLio.Help.UI;
using AlraLio.UI.Scalable.Form;

namespace PressToolOptionsEditor
{
    public class PressToolOptionsEditorApp
    {
        private readonly ApplicationLoader m_appLoader;
        private const string AppName = "Local Machine Configuration Tool";

        public PressToolOptionsEditorApp(CommandLineParser commandLineParser)
        {
            try
            {
                // Bring the other copy to the front & close this one, if ther is already another copy running.
                UniqueAppEnforcer.BringOtherToFrontAndExitIfNotUnique();

                // Create objects in memory needed to convert .ini files to Application specific.
                var applicationTypeModel = new ApplicationTypeModel();
                EApplicationType applicationType = applicationTypeModel.ApplicationType;
                var auiUtility = new AUIUtility(new BelreroApplicationLevel(), applicationType);
                bool isBelreroApplication = auiUtility.IsBelreroApplication();
                IConfigurationSettings configurationSettings = ConfigurationSettingsFactory.GetConfigurationSettings(applicationType);
                // The Belrero result, the Capricorn check and the density-only flag together
                // configure FileLocationHelper. Every ini wrapper below reads through the factory
                // built on that helper.
                var fileLocationHelper = new FileLocationHelper(isBelreroApplication, ApplicationLoader.IsCapricorn(applicationType),
                                                                configurationSettings.IsDensityOnly());
                var iniFileFactory = new INIFileFactory(fileLocationHelper);
                var ats2IniFile = new ATS2IniFile(iniFileFactory);
                IInstrumentOptions instrumentOptions = new InstrumentOptions(iniFileFactory);
                var lmctIniFile = new LocalMachineConfigurationToolIniFile(iniFileFactory);
                var iconFactory = new IconFactory();

                // Needs to be recalled here, otherwise on startup the culture would be default to excel culture(because of db connection).
                ATSIIAppsHelper.LoadCultureSettings(ats2IniFile);

                //Show Splash screen
                var frmSplash = new DlgSplashScreen {Icon = iconFactory.GetPressToolOptionsIcon()};

                // The splash form is created either way, because it is handed to the loader and to
                // the database validator as the owner form. It is shown only when the command line
                // asks for it.
                if (commandLineParser.DisplaySplashScreen())
                {
                    frmSplash.ShowSplashScreen(
                        new SplashScreenSettings(auiUtility.IsBelreroApplication(),
                            ApplicationLoader.IsCapricorn(applicationType),
                            configurationSettings.IsDensityOnly()));
                }

                m_appLoader = new ApplicationLoader(AppName, iniFileFactory, ats2IniFile, fileLocationHelper);
                
                m_appLoader.SetForm(frmSplash);
            
                // A false result ends startup without an error box, and the finally block still
                // turns the logger off.
                if (m_appLoader.Load(GetType(), commandLineParser.DisplayAUINagScreen(), false, frmSplash,
                                     auiUtility.IsBelreroApplication(),
                                     applicationType) == false)
                {
                    return;
                }

                frmSplash.CurrentItem = ResourceBundlePressToolOptionsEditor.GetResourceBundlePressToolOptionsEditor().
                    GetString("Validating Database");

                var dbOptions = new DatabaseOptions(fileLocationHelper, "Database.ini");

                // Only a cancelled or empty connection stops startup here. Any other final state,
                // not just Accessible, lets the main form be built.
                if (DetermineEDatabaseState(frmSplash, iniFileFactory,
                                            ApplicationLoader.IsCapricorn(applicationType),
                                            commandLineParser.GetPassword(), 
                                            dbOptions) == EDatabaseState.DbConnectionStringEmptyOrCanceled)
                {
                    // Do not start app
                    return;
                }

                frmSplash.CurrentItem = ResourceBundlePressToolOptionsEditor.GetResourceBundlePressToolOptionsEditor().
                    GetString("Building Local Machine Configuration Tool");

                var frmPressToolOptionsEditor = new FrmPressToolOptionsEditor();
                string title = ResourceBundlePressToolOptionsEditor.GetResourceBundlePressToolOptionsEditor().GetString("TITLE");
                frmPressToolOptionsEditor.TitleText = title;
                frmPressToolOptionsEditor.Icon = iconFactory.GetPressToolOptionsIcon();

                // The loader's form is switched from the splash screen to the main form.
                m_appLoader.SetForm(frmPressToolOptionsEditor);

                frmPressToolOptionsEditor.SetAboutBox(ATSIIAppsHelper.CreateAboutBox(GetType(),
                    ApplicationOptions.ApplicationType));

                var helpEvent = HelpHelper.CreateHelpEventWithOutApplicationName(GetType(), frmPressToolOptionsEditor,
                    @"LocalMachineConfigurationTool\LMCT.htm");

                frmPressToolOptionsEditor.eOnHelpEvent += helpEvent.DisplayHelpDialog;

                // The controller is not kept in a variable. It subscribes its handlers to the
                // form's events, and those delegates keep it reachable while the form lives.
                new PressToolOptionsEditorController(frmPressToolOptionsEditor, dbOptions, 
                    ApplicationOptions.IsDensityOnly(), new TestableApplicationOptions(),
                    ats2IniFile, instrumentOptions, lmctIniFile, fileLocationHelper, m_appLoader.Shower);
             
                // Close the splash screen
                frmSplash.CloseSplashScreen();
                // Run with the main form
                Application.Run(frmPressToolOptionsEditor);
            
            }
            catch (Exception exception)
            {
                // Shows the exception message under two localized lines and passes the exception
                // itself along. The constructor then returns and Main ends.
                Shower.PopupErrorMessageBox(
                    ResourceBundlePressToolOptionsEditor.GetResourceBundlePressToolOptionsEditor().
                        GetString("Local Machine Configuration Tool critical error.") + "\r\n" +
                    ResourceBundlePressToolOptionsEditor.GetResourceBundlePressToolOptionsEditor().
                        GetString("The application will now exit.") + "\r\n" +
                    exception.Message, exception);
            }
            finally
            {
                ATSIIScanLogger.TurnOffLogger();
            }
        }


        /// <summary>
        /// First validates the stored connection using the command-line password. While the result
        /// is a connection error, each pass shows a fresh connection dialog and retests the entered
        /// string without a password. The string is stored only when the database is accessible.
        /// Cancelling yields DbConnectionStringEmptyOrCanceled, which ends the loop. Any other
        /// state besides ConnectionError also ends it and is returned as is.
        /// </summary>
        private EDatabaseState DetermineEDatabaseState(System.Windows.Forms.Form frm, INIFileFactory iniFileFactory,
            bool isCapricorn, string strPassword, DatabaseOptions dbOptions)
        {
            // Carries the last entered string into the next dialog, so a failed attempt is shown
            // again for correction. It starts empty.
            string connectionStr = string.Empty;
            var dbValidator = new DatabaseValidator(frm, iniFileFactory, isCapricorn);
            EDatabaseState dbState = dbValidator.Validate(strPassword);

            while (dbState == EDatabaseState.ConnectionError)
            {

                var frmDbConnection = new DlgDatabaseConnection();
                var dbConnectionController = new DatabaseConnectionController(frmDbConnection.GetDataBaseConnectionPanel(), dbOptions, false, m_appLoader.Shower, connectionStr);

                if(frmDbConnection.ShowDialog(frm) == DialogResult.OK)
                {
                    connectionStr = dbConnectionController.GetCurrentConnectionString();
                    dbState = dbValidator.Validate(null, connectionStr);
                    
                    if (dbState == EDatabaseState.Accessible)
                    {
                        dbConnectionController.StoreConnectionString(connectionStr);
                    }
                }
                else
                {
                    dbState = EDatabaseState.DbConnectionStringEmptyOrCanceled;
                }
                // Each pass creates its own dialog, so the dialog is disposed before the loop
                // decides whether to repeat.
                frmDbConnection.Dispose();
            }


            return dbState;
        }

        /// <summary>
        /// Windows Forms needs a single-threaded apartment on the UI thread. The constructor does
        /// all the work, so this object is not used after it returns.
        /// </summary>
        [STAThread]
        private static void Main(string[] args)
        {
            new PressToolOptionsEditorApp(new CommandLineParser(args));
        }
    }
}
