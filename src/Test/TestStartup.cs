/*
 * Builds the database connection dialog and the main window the way the application does, with a
 * strict Shower mock. Setup points ATSII_DATA_DIR at a unique temporary folder for each test.
 * Teardown clears that variable and ATSII_BELRERO, because environment variables would otherwise
 * carry into later tests. It then verifies the mock.
 */
using System;
using System.IO;
using System.Windows.Forms;
using NUnit.Framework;
using Rhino.Mocks;
using ATSIICore;
using ATSIICore.Util;
using GenericGUI;
using AlraLio.Utility;
using AlraLio.Utility.IniFile;
using AlraLio.UI.Scalable.Control;
using PressToolOptionsEditor.GeneralTab;
using PressToolOptionsEditor.PostScan;
using PressToolOptionsEditor.UI;

namespace PressToolOptionsEditor.Test
{
    /// <summary>
    /// The start and the main window, built as PressToolOptionsEditorApp builds them.
    /// </summary>
    [TestFixture]
    public class TestStartup
    {
        private string m_folder;
        private MockRepository mocks;
        private Shower shower;

        [SetUp]
        public void Setup()
        {
            // The unique name keeps each test's settings files apart.
            m_folder = Path.Combine(Path.GetTempPath(), "lmct-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("ATSII_DATA_DIR", m_folder);
            mocks = new MockRepository();
            shower = mocks.CreateMock<Shower>();
        }

        [TearDown]
        public void Teardown()
        {
            Environment.SetEnvironmentVariable("ATSII_DATA_DIR", null);
            Environment.SetEnvironmentVariable("ATSII_BELRERO", null);
            mocks.VerifyAll();
        }

        /// <summary>
        /// The connection dialog keeps the user's entry in memory; only the caller stores it.
        /// </summary>
        [Test]
        public void TestDatabaseConnectionDialogStoresOnlyWhenAsked()
        {
            mocks.ReplayAll();
            var dbOptions = new DatabaseOptions(new FileLocationHelper(false, false, false), "Database.ini");
            var dialog = new DlgDatabaseConnection();
            // The dialog's panel is wired with the flag false, and the test shows that typing does
            // not store anything.
            var controller = new DatabaseConnectionController(dialog.GetDataBaseConnectionPanel(), dbOptions, false, shower, string.Empty);

            UserInput.Edit(UserInput.Get<BtnEditBox>(dialog.GetDataBaseConnectionPanel(), "btnDatabaseName"), "PRESS");

            // The default "(local)\ATSII" is still stored, while the controller already reports
            // the typed name.
            Assert.AreEqual("(local)\\ATSII", dbOptions.ServerName);
            Assert.AreEqual("(local)\\PRESS", controller.GetCurrentConnectionString());
            controller.StoreConnectionString(controller.GetCurrentConnectionString());
            // A freshly built DatabaseOptions reads the stored value, which shows it reached the
            // file.
            Assert.AreEqual("(local)\\PRESS", new DatabaseOptions(new FileLocationHelper(false, false, false), "Database.ini").ServerName);
        }

        [Test]
        public void TestMainWindowTabsAndShutdownMessage()
        {
            // Exactly one popup, with the resource shutdown text, must appear. It is recorded
            // before replay.
            shower.PopupMessageBox(ResourceBundlePressToolOptionsEditor.GetResourceBundlePressToolOptionsEditor().GetString("SHUTDOWN_MESSAGE"));
            mocks.ReplayAll();
            FrmPressToolOptionsEditor form = CreateMainWindow();

            // Five tabs, in this order, when ATSII_BELRERO is not set.
            Assert.AreEqual(new[] { typeof(PnlGeneral), typeof(PnlShowHide), typeof(PnlPostScanView), typeof(PnlDatabase), typeof(PnlHandHeldInstrument) },
                form.TabPage1.GetTabs().ConvertAll(page => page.GetType()).ToArray());
            form.Show();
            // Selecting index 2 makes the Post Scan tab visible and hides the General tab.
            form.TabPage1.SelectTabPage(2);
            Assert.IsTrue(form.TabPage1.GetTabs()[2].Visible);
            Assert.IsFalse(form.TabPage1.GetTabs()[0].Visible);
            form.Close();
        }

        [Test]
        public void TestBelreroHasNoHandheldTab()
        {
            // With Belrero on, the main window has four tabs and no handheld tab.
            Environment.SetEnvironmentVariable("ATSII_BELRERO", "true");
            mocks.ReplayAll();
            FrmPressToolOptionsEditor form = CreateMainWindow();

            Assert.AreEqual(4, form.TabPage1.GetTabs().Count);
            Assert.IsFalse(form.TabPage1.GetTabs().Exists(page => page is PnlHandHeldInstrument));
        }

        private FrmPressToolOptionsEditor CreateMainWindow()
        {
            var fileLocationHelper = new FileLocationHelper(false, false, false);
            var iniFileFactory = new INIFileFactory(fileLocationHelper);
            var form = new FrmPressToolOptionsEditor();
            // The density-only flag is read from ATSII_DENSITY_ONLY, as
            // ApplicationOptions.IsDensityOnly does.
            new PressToolOptionsEditorController(form, new DatabaseOptions(fileLocationHelper, "Database.ini"),
                ApplicationOptions.IsDensityOnly(), new TestableApplicationOptions(), new ATS2IniFile(iniFileFactory),
                new InstrumentOptions(iniFileFactory), new LocalMachineConfigurationToolIniFile(iniFileFactory),
                fileLocationHelper, shower);
            return form;
        }
    }
}
