// Stand-in for the maker's ATSIICore start-up classes: edition settings, splash screen, loader, command line, about box.
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using AlraLio.UI.VirtualKeyboard;
using AlraLio.Utility;
using AlraLio.Utility.IniFile;
using AlraLio.Utility.Logging;
using ATSIICore.Util;
using GenericGUI;

namespace ATSIICore
{
    /// <summary>
    /// The application type of this machine, from its settings.
    /// </summary>
    public class ApplicationTypeModel
    {
        public EApplicationType ApplicationType
        {
            get { return ApplicationOptions.ApplicationType; }
        }
    }

    /// <summary>
    /// Tells whether this machine runs the Belrero edition, from its settings.
    /// </summary>
    public class BelreroApplicationLevel
    {
        public bool IsBelrero
        {
            get { return ApplicationOptions.IsBelrero(); }
        }
    }

    public class AUIUtility
    {
        private readonly BelreroApplicationLevel m_belreroLevel;

        public AUIUtility(BelreroApplicationLevel belreroLevel, EApplicationType applicationType)
        {
            m_belreroLevel = belreroLevel;
        }

        public bool IsBelreroApplication()
        {
            return m_belreroLevel.IsBelrero;
        }
    }

    public interface IConfigurationSettings
    {
        bool IsDensityOnly();
    }

    public static class ConfigurationSettingsFactory
    {
        public static IConfigurationSettings GetConfigurationSettings(EApplicationType applicationType)
        {
            return new ConfigurationSettings();
        }

        private class ConfigurationSettings : IConfigurationSettings
        {
            public bool IsDensityOnly()
            {
                return ApplicationOptions.IsDensityOnly();
            }
        }
    }

    public static class ATSIIAppsHelper
    {
        /// <summary>
        /// Uses the culture that ATS2.ini names in [ui] Culture, if any, for this thread.
        /// </summary>
        public static void LoadCultureSettings(ATS2IniFile ats2IniFile)
        {
            string cultureName = ats2IniFile.GetCultureName();
            if (cultureName.Length > 0)
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo(cultureName);
                Thread.CurrentThread.CurrentUICulture = Thread.CurrentThread.CurrentCulture;
            }
        }

        public static Form CreateAboutBox(Type applicationType, EApplicationType editionType)
        {
            Form aboutBox = new Form();
            aboutBox.Text = "About";
            aboutBox.FormBorderStyle = FormBorderStyle.FixedDialog;
            aboutBox.StartPosition = FormStartPosition.CenterParent;
            aboutBox.ClientSize = new Size(420, 160);
            aboutBox.ShowInTaskbar = false;
            Label text = new Label();
            text.SetBounds(16, 16, 388, 90);
            text.Text = Application.ProductName + "\r\nVersion " + applicationType.Assembly.GetName().Version
                + "\r\nApplication type: " + editionType;
            Button ok = new Button();
            ok.Text = "OK";
            ok.DialogResult = DialogResult.OK;
            ok.SetBounds(318, 118, 86, 30);
            aboutBox.Controls.Add(text);
            aboutBox.Controls.Add(ok);
            aboutBox.AcceptButton = ok;
            return aboutBox;
        }
    }

    public class SplashScreenSettings
    {
        public SplashScreenSettings(bool isBelrero, bool isCapricorn, bool isDensityOnly)
        {
            Edition = isBelrero ? "Belrero" : isCapricorn ? "Capricorn" : isDensityOnly ? "Density" : string.Empty;
        }

        public string Edition { get; private set; }
    }

    /// <summary>
    /// A window shown while the program starts, with the step it is at.
    /// </summary>
    public class DlgSplashScreen : Form
    {
        private readonly Label m_lblTitle = new Label();
        private readonly Label m_lblCurrentItem = new Label();

        public DlgSplashScreen()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(480, 200);
            BackColor = Color.FromArgb(205, 205, 205);
            m_lblTitle.SetBounds(20, 40, 440, 60);
            m_lblTitle.Font = new Font(FontFamily.GenericSansSerif, 16);
            m_lblTitle.Text = Application.ProductName;
            m_lblCurrentItem.SetBounds(20, 140, 440, 30);
            Controls.Add(m_lblTitle);
            Controls.Add(m_lblCurrentItem);
        }

        public string CurrentItem
        {
            set
            {
                m_lblCurrentItem.Text = value;
                Application.DoEvents();
            }
        }

        public void ShowSplashScreen(SplashScreenSettings settings)
        {
            m_lblTitle.Text = (Application.ProductName + " " + settings.Edition).Trim();
            Show();
            Application.DoEvents();
        }

        public void CloseSplashScreen()
        {
            Close();
        }
    }

    /// <summary>
    /// Prepares the settings folder, the log and the on-screen keyboard stored in ATS2.ini before
    /// the program's window is built.
    /// </summary>
    public class ApplicationLoader
    {
        private readonly string m_appName;
        private readonly ATS2IniFile m_ats2IniFile;
        private readonly FileLocationHelper m_fileLocationHelper;
        private Shower m_shower = new Shower(null);

        public ApplicationLoader(string appName, INIFileFactory iniFileFactory, ATS2IniFile ats2IniFile, FileLocationHelper fileLocationHelper)
        {
            m_appName = appName;
            m_ats2IniFile = ats2IniFile;
            m_fileLocationHelper = fileLocationHelper;
        }

        public Shower Shower
        {
            get { return m_shower; }
        }

        public static bool IsCapricorn(EApplicationType applicationType)
        {
            return applicationType == EApplicationType.eCapricorn;
        }

        /// <summary>
        /// Messages are shown over this form from now on.
        /// </summary>
        public void SetForm(Form form)
        {
            m_shower = new Shower(form);
        }

        /// <summary>
        /// Returns false, after telling the user why, when the settings folder or the log can't be
        /// used.
        /// </summary>
        public bool Load(Type applicationType, bool displayNagScreen, bool unused, DlgSplashScreen splashScreen,
                         bool isBelrero, EApplicationType editionType)
        {
            splashScreen.CurrentItem = "Loading " + m_appName;
            try
            {
                m_fileLocationHelper.GetIniFileDirectory();
                ATSIIScanLogger.TurnOnLogger(Path.Combine(m_fileLocationHelper.GetLogFileDirectory(), "LMCT.log"));
                ATSIIScanLogger.Log(m_appName + " " + applicationType.Assembly.GetName().Version + " started, " + editionType
                    + (isBelrero ? ", Belrero" : string.Empty));
                VirtualKeyboardFactory.SetKeyboardType(m_ats2IniFile.GetVirtualKeyboardType());
                return true;
            }
            catch (Exception exception)
            {
                m_shower.PopupErrorMessageBox(exception);
                return false;
            }
        }
    }

    /// <summary>
    /// Options: -nosplash (no splash screen), -nag (the nag screen flag), -password PASSWORD (the
    /// database password). A '/' may stand for the '-'.
    /// </summary>
    public class CommandLineParser
    {
        private readonly string[] m_args;

        public CommandLineParser(string[] args)
        {
            m_args = args;
        }

        public bool DisplaySplashScreen()
        {
            return IndexOf("nosplash") < 0;
        }

        public bool DisplayAUINagScreen()
        {
            return IndexOf("nag") >= 0;
        }

        public string GetPassword()
        {
            int index = IndexOf("password");
            return index >= 0 && index + 1 < m_args.Length ? m_args[index + 1] : null;
        }

        private int IndexOf(string option)
        {
            return Array.FindIndex(m_args, arg => arg.Length > 1 && (arg[0] == '-' || arg[0] == '/')
                && string.Equals(arg.Substring(1), option, StringComparison.OrdinalIgnoreCase));
        }
    }
}

namespace ATSIICore.Util
{
    /// <summary>
    /// The application options behind IApplicationTypeSettings.
    /// </summary>
    public class TestableApplicationOptions : IApplicationTypeSettings
    {
        public bool IsBelrero
        {
            get { return ApplicationOptions.IsBelrero(); }
        }

        public bool IsCapricorn
        {
            get { return ApplicationLoader.IsCapricorn(ApplicationType); }
        }

        public EApplicationType ApplicationType
        {
            get { return ApplicationOptions.ApplicationType; }
        }
    }
}
