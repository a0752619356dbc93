/*
 * Drives the General tab and the measurement logging dialog through clicks, taps and keyboard
 * entries made by reflection, then reads back what the controllers wrote into the ini objects.
 * General and More each build their screen and call mocks.ReplayAll, so any Shower expectation a
 * test needs must be recorded before it calls them. Each test gets its own temporary log folder;
 * the FileLocationHelper mock returns it, and LogFileRemover scans it. TearDown closes the shown
 * window, deletes the folder and verifies the mocks, in that order.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ATSIICore;
using ATSIICore.Util;
using AlraLio.UI.Scalable.Control;
using AlraLio.Utility;
using AlraLio.Utility.IniFile;
using GenericGUI;
using GenericGUIMVC;
using NUnit.Framework;
using PressToolOptionsEditor.ColorBarAlignment;
using PressToolOptionsEditor.GeneralTab;
using PressToolOptionsEditor.MeasurementLogging;
using Rhino.Mocks;
using static PressToolOptionsEditor.Test.UserInput;

namespace PressToolOptionsEditor.Test
{
    /// <summary>
    /// The General tab and More dialog as the program joins them, driven by clicks.
    /// </summary>
    [TestFixture]
    public class TestGeneralTab
    {
        /// <summary>
        /// Expectations recorded here are enforced once ReplayAll runs, and VerifyAll in TearDown
        /// fails the test if an expected call never came.
        /// </summary>
        private MockRepository mocks;
        /// <summary>
        /// A mock made by CreateMock, so any popup the code shows must have been recorded as an
        /// expectation first, or the call fails.
        /// </summary>
        private Shower shower;
        private ATS2IniFile ats2;
        private LocalMachineConfigurationToolIniFile lmct;
        private InstrumentOptions instrument;
        private string logFolder;
        /// <summary>
        /// The window that holds the screen under test. TearDown disposes it with no null check, so
        /// every test must build its screen through General or More.
        /// </summary>
        private Form shown;

        [SetUp]
        public void Setup()
        {
            mocks = new MockRepository();
            shower = mocks.CreateMock<Shower>();
            // All three settings objects come from one factory, and the tests read the stored
            // values back through these same objects.
            INIFileFactory factory = new TestingINIFileFactory();
            ats2 = new ATS2IniFile(factory);
            lmct = new LocalMachineConfigurationToolIniFile(factory);
            instrument = new InstrumentOptions(factory);
            // The "N" format gives a GUID with no hyphens, so each test gets a folder of its own
            // under the temp path.
            logFolder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;
        }

        [TearDown]
        public void TearDown()
        {
            shown.Dispose();
            Directory.Delete(logFolder, true);
            // Verification comes last, so a missing expected popup is reported only after the
            // window and folder have been cleaned up.
            mocks.VerifyAll();
        }

        // The General tab as PressToolOptionsEditorController builds it, in a shown window.
        private PnlGeneral General(bool densityOnly, bool capricorn)
        {
            // This mock must get exactly one GetLogFileDirectory call, which hands back the test's
            // own log folder.
            FileLocationHelper locations = mocks.CreateMock<FileLocationHelper>();
            Expect.Call(locations.GetLogFileDirectory()).Return(logFolder);
            // Recording ends here, so any Shower expectation must be set up before General is
            // called.
            mocks.ReplayAll();
            PnlGeneral panel = new PnlGeneral();
            // The controller object is not kept. The tests rely on it having hooked itself into
            // the panel, since later clicks change the ini values.
            new GeneralConroller(panel, null, densityOnly, capricorn, shower, ats2, lmct, instrument,
                new EventHandlerHelper(panel), false, EApplicationType.IntelliTrax, locations);
            // Stored in shown so TearDown can dispose it.
            shown = new Form();
            shown.Controls.Add(panel);
            shown.Show();
            return panel;
        }

        // The More dialog with the presenters WireUpEvents gives it, shown modeless; Start
        // initialises it (its StartRequest, which shows it modal, has no listener here).
        private DlgMeasurementLogging More(bool isBelrero, EApplicationType type)
        {
            mocks.ReplayAll();
            DlgMeasurementLogging dlg = new DlgMeasurementLogging();
            // Puts the mock into the dialog's private _shower field, so popups raised by the
            // dialog itself reach the mock as well.
            dlg.GetType().GetField("_shower", Private).SetValue(dlg, shower);
            // The remover works on the test's log folder, so the folders a test creates there are
            // the ones it judges.
            GeneralMoreModel more = new GeneralMoreModel(new LogFileRemover(logFolder, new DirectoryInstance(),
                new PathInstance(), new TestableDateTime()), ats2, instrument, isBelrero, type);
            new MeasurementLoggingPresenter(more, dlg, shower);
            var errorSettings = new MeasurementErrorDetectionSettingsModel(lmct);
            // The error detection model picks up its settings from this Initialize event, so it
            // must be subscribed before Start runs.
            more.Initialize += errorSettings.OnInitialize;
            new MeasurementErrorDetectionSettingsPresenter(errorSettings, dlg);
            new ColorBarAlignmentPresenter(more, dlg);
            var kms = new KMSSettingsModel(lmct, shower);
            new KMSSettingsPresenter(kms, dlg);
            // Nothing here ties the KMS model to the dialog's start, so it is initialised
            // directly.
            kms.Initialize();
            (shown = dlg).Show();
            more.Start(null);
            return dlg;
        }

        private static void Click(object owner, string field)
        {
            // Raises the control's OnClick directly, so the mouse handling of the control is
            // bypassed.
            UserInput.Click(Get<Control>(owner, field));
        }

        // Taps "+" (times > 0) or "-" on a number field.
        private static void Step(object owner, string field, int times)
        {
            // Two pixels in from the right edge is taken as the "+" half and two in from the left
            // as "-". For example, times = -10 gives ten taps at x = 2, halfway down the field.
            Control number = Get<Control>(owner, field);
            for (int i = 0; i < Math.Abs(times); i++)
            {
                Tap(number, times > 0 ? number.Width - 2 : 2, number.Height / 2);
            }
        }

        // A value typed on the number field's keyboard.
        private static void Enter(object owner, string field, float value)
        {
            // Calls the button's private ChangeValue with the value and false, the path a keyboard
            // entry takes.
            typeof(BtnNumericEditable).GetMethod("ChangeValue", Private).Invoke(Get<Control>(owner, field), new object[] { value, false });
        }

        private static bool Visible(object owner, string field)
        {
            return Get<Control>(owner, field).Visible;
        }

        private static bool Selected(object owner, string field)
        {
            return Get<ScalableButton>(owner, field).Selected;
        }

        [Test]
        public void MinusPaperAndNewJobButtonsToggleTheirFlags()
        {
            PnlGeneral panel = General(false, false);
            // btnMinusHue appears twice, so the hue flag and its button end up back off, while the
            // other five buttons are clicked once and end up on.
            foreach (string button in new[] { "btnMinusDensity", "btnMinusHue", "btnMinusGrayness",
                "btnMinusPrintContrast", "btnMinusGrayBalance", "btnCalibrateNewJob", "btnMinusHue" })
            {
                Click(panel, button);
            }
            Assert.IsTrue(lmct.MinusPaperDensity && lmct.MinusPaperGrayness && lmct.MinusPaperPrintContrast
                && lmct.MinusPaperGrayBalance && lmct.GetCalibrationOnNewJob());
            Assert.IsFalse(lmct.MinusPaperHueError);
            Assert.IsFalse(Selected(panel, "btnMinusHue"));
        }

        [Test]
        public void TappingADeltaEEntryStoresIt()
        {
            ScalableListBox list = Get<ScalableListBox>(General(false, false), "m_ctrlDeltaEListBox");
            Assert.AreEqual(4, list.Count);
            Assert.AreEqual("CIE 1976", list.GetSelectedItem());
            // Taps the middle of the fourth row: 3 full rows plus half a row down, 20 pixels in.
            // This should store CIE_1994_GRAPHIC.
            Tap(list, 20, 3 * list.ItemHeight + list.ItemHeight / 2);
            Assert.AreEqual(EDeltaECalculation.CIE_1994_GRAPHIC, lmct.GetDeltaECalculation());
        }

        [Test]
        public void VacuumAndCalibrationValuesAreStoredWithinLimits()
        {
            PnlGeneral panel = General(false, false);
            Click(panel, "btnAutoVacShutdown");
            // Twelve "+" taps store 9 and ten "-" taps store 1, so both fields stop at their
            // limits. Two taps on the sleep field store 2.
            Step(panel, "btnAutoVacInterval", 12);
            Step(panel, "btnCalibrationInterval", -10);
            Step(panel, "btnCalibrationSleep", 2);
            Assert.IsTrue(lmct.IsAutoVacuumShutdownModeEnabled());
            Assert.AreEqual(9, lmct.GetAutoVacuumShutdownMinutes());
            Assert.AreEqual(1, lmct.GetCalIntervalHours());
            Assert.AreEqual(2, lmct.GetCalSnooze());
        }

        [Test]
        public void GraphStepsStoreTheCountUpToEight()
        {
            PnlGeneral panel = General(false, false);
            // Six "+" taps end at 8, so the count stops there.
            Step(panel, "btnNumberOfGraphs", 6);
            Assert.AreEqual(8, lmct.GetNumberOfVisibleGraphs());
        }

        [Test]
        public void TypedGraphCountOutOfRangeShowsErrorAndStoresNothing()
        {
            // One error popup is expected for each out-of-range entry, 9 and 0. They are recorded
            // before General replays the mocks.
            for (int i = 0; i < 2; i++)
            {
                shower.PopupErrorMessageBox(null);
                LastCall.IgnoreArguments();
            }
            PnlGeneral panel = General(false, false);
            Enter(panel, "btnNumberOfGraphs", 9);
            Enter(panel, "btnNumberOfGraphs", 0);
            // Reading back the "none" default shows that neither bad entry wrote the key.
            Assert.AreEqual("none", lmct.GetString("ui", "numberofvisiblegraphs", "none"));
            Enter(panel, "btnNumberOfGraphs", 2);
            Assert.AreEqual(2, lmct.GetNumberOfVisibleGraphs());
        }

        [Test]
        public void FormerStandardsAreStoredAndDensityOnlyHidesDeltaE()
        {
            // Density-only hides the Delta E and vacuum groups but keeps data transformation.
            // Choosing one former standard deselects the other, and clicking the selected one
            // again goes back to the default.
            PnlGeneral panel = General(true, true);
            Assert.IsFalse(Visible(panel, "m_grpDeltaE"));
            Assert.IsFalse(Visible(panel, "vacuumShutdownGroupBox"));
            Assert.IsTrue(Visible(panel, "dataTransformationGroupBox"));
            Click(panel, "btnUseFormerGretagStandard");
            Assert.AreEqual(ECalSpaceType.eCalSpaceTypeGretagFormer, instrument.GetCalSpaceStandardType());
            Click(panel, "btnUseFormerAlralioStandard");
            Assert.AreEqual(ECalSpaceType.eCalSpaceTypeAlralioFormer, instrument.GetCalSpaceStandardType());
            Assert.IsFalse(Selected(panel, "btnUseFormerGretagStandard"));
            Click(panel, "btnUseFormerAlralioStandard");
            Assert.AreEqual(ECalSpaceType.eCalSpaceTypeDefault, instrument.GetCalSpaceStandardType());
        }

        [Test]
        public void LoggingWizardAndRemovalOfOldLogFolders()
        {
            // The cutoff is 30.4 days back; the current-job folder is always kept.
            string[] folders = { "old", "LOGGING_OFF-CURRENT_JOB", "recent" };
            // The ages 31, 90 and 30 days sit either side of the 30.4-day cutoff. Only "old" is
            // removed: the current-job folder is kept despite its age, and two folders remain.
            int[] days = { 31, 90, 30 };
            for (int i = 0; i < 3; i++)
            {
                string folder = Directory.CreateDirectory(Path.Combine(logFolder, folders[i])).FullName;
                // Backdates each folder's last-write time, which is the age the remover judges by.
                Directory.SetLastWriteTime(folder, DateTime.Now.AddDays(-days[i]));
            }
            // Exactly this message and title must be shown once. It is recorded before More
            // replays the mocks.
            shower.PopupMessageBoxWithTitle("1 old log file folder(s) were removed.", "Remove Old Log Files");
            DlgMeasurementLogging dlg = More(false, EApplicationType.Scanning);
            // With Scanning and no Belrero the editors group shows and the KMS group is hidden.
            // The IntelliTrax tests below see the editors group hidden.
            Assert.IsTrue(Visible(dlg, "m_gpbxEditors"));
            Assert.IsFalse(Visible(dlg, "KMSSettingsGroup"));
            Click(dlg, "m_enableMeasurementLoggingCheck");
            Click(dlg, "m_btnLaunchWizard");
            Click(dlg, "m_removeOldLogFilesBtn");
            Assert.IsTrue(ats2.IsLoggingOn());
            Assert.IsTrue(ats2.IsLaunchEditorsTutorialOnStartup());
            Assert.IsTrue(Selected(dlg, "m_btnLaunchWizard"));
            Assert.AreEqual(2, Directory.GetDirectories(logFolder).Length);
            Assert.IsFalse(Directory.Exists(Path.Combine(logFolder, "old")));
        }

        [Test]
        public void ErrorDetectionFlagsAreStored()
        {
            DlgMeasurementLogging dlg = More(false, EApplicationType.IntelliTrax);
            Assert.IsFalse(Visible(dlg, "m_gpbxEditors"));
            Click(dlg, "m_ckbxErrorDetectionMR");
            Assert.IsTrue(lmct.GetVerifyColorbarAlignmetInMakeReadyMode());
            Assert.IsFalse(lmct.GetVerifyColorbarAlignmetInProductionMode());
            Click(dlg, "m_ckbxErrorDetectionProduction");
            Assert.IsTrue(lmct.GetVerifyColorbarAlignmetInProductionMode());
        }

        [Test]
        public void AlignmentRadiosShowAndStoreTheForceAlignment()
        {
            // A stored "1" should show the right-hand radio as selected, and choosing center
            // stores "2".
            instrument.SetForceAlignment("1");
            ColorBarAlignmentRadioPanel radios = Get<ColorBarAlignmentRadioPanel>(
                More(false, EApplicationType.IntelliTrax), "colorBarAlignmentRadioPanel");
            Assert.IsTrue(Selected(radios, "m_forceRightAlignmentRadio"));
            Click(radios, "m_forceCenterAlignmentRadio");
            Assert.AreEqual("2", instrument.GetForceAlignment());
        }

        [Test]
        public void BelreroInboxFolderIsShownBrowsedAndStored()
        {
            lmct.BelreroInboxDirectory = "/jobs/inbox";
            // The folder dialog must open on the stored folder, and the path it returns must be
            // both stored and shown.
            Expect.Call(shower.PopupFolderDialog("/jobs/inbox")).Return("/jobs/new");
            string belrero = Environment.GetEnvironmentVariable("ATSII_BELRERO");
            // Environment variables are process-wide. The old value is restored in finally, so
            // later tests see it even when an assert fails.
            Environment.SetEnvironmentVariable("ATSII_BELRERO", "true");
            try
            {
                DlgMeasurementLogging dlg = More(true, EApplicationType.Scanning);
                Assert.IsTrue(Visible(dlg, "KMSSettingsGroup"));
                Assert.AreEqual("/jobs/inbox", dlg.InboxDirectory);
                Click(dlg, "m_btnBrowse");
                Assert.AreEqual("/jobs/new", lmct.BelreroInboxDirectory);
                Assert.AreEqual("/jobs/new", dlg.InboxDirectory);
            }
            finally
            {
                Environment.SetEnvironmentVariable("ATSII_BELRERO", belrero);
            }
        }
    }
}
