/*
 * Joins the Show/Hide, Post Scan, Database/Keyboard and Handheld panels to their controllers,
 * clicks or edits their controls, and checks what was stored in the ini files. Setup builds fresh
 * ini objects on a new TestingINIFileFactory and a strict Shower mock for each test. Each test
 * records its expected popups, calls ReplayAll, then acts. TempLocation points file locations at a
 * unique temporary folder, and Edition supplies the application type settings a controller is
 * handed.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ATSIICore;
using ATSIICore.Util;
using AlraLio.UI.Scalable.Control;
using AlraLio.UI.VirtualKeyboard;
using AlraLio.Utility;
using AlraLio.Utility.IniFile;
using GenericGUI;
using NUnit.Framework;
using PressToolOptionsEditor.PostScan;
using Rhino.Mocks;
using static PressToolOptionsEditor.Test.UserInput;

namespace PressToolOptionsEditor.Test
{
    /// <summary>
    /// The Show/Hide, Post Scan, Database/Keyboard and Handheld panels joined to
    /// their controllers as the main window joins them, driven through the controls' own click and
    /// text-changed paths, with what lands in the ini files checked.
    /// </summary>
    [TestFixture]
    public class TestOtherTabs
    {
        /// <summary>
        /// Kept so a test can build a second InstrumentOptions on the same factory and read back
        /// what a click stored.
        /// </summary>
        private TestingINIFileFactory factory;
        private ATS2IniFile ats2;
        private LocalMachineConfigurationToolIniFile lmct;
        private InstrumentOptions instrumentOptions;
        private TempLocation location;
        private MockRepository mocks;
        private Shower shower;

        private class TempLocation : FileLocationHelper
        {
            /// <summary>
            /// The name is unique for each instance. GetIniFileDirectory creates the folder when it
            /// is first asked for; the FileWriter subfolder is only named and never created here.
            /// </summary>
            public readonly string Folder = Path.Combine(Path.GetTempPath(), "tabs-" + Guid.NewGuid().ToString("N"));
            public override string GetIniFileDirectory() { Directory.CreateDirectory(Folder); return Folder; }
            public override string GetFileWriterDirectory() { return Path.Combine(Folder, "FileWriter"); }
        }

        /// <summary>
        /// A settable IApplicationTypeSettings, so each test can choose the edition passed to a
        /// controller.
        /// </summary>
        private class Edition : IApplicationTypeSettings
        {
            public bool IsBelrero { get; set; }
            public bool IsCapricorn { get; set; }
            public EApplicationType ApplicationType { get; set; }
        }

        [SetUp]
        public void Setup()
        {
            factory = new TestingINIFileFactory();
            ats2 = new ATS2IniFile(factory);
            lmct = new LocalMachineConfigurationToolIniFile(factory);
            instrumentOptions = new InstrumentOptions(factory);
            location = new TempLocation();
            mocks = new MockRepository();
            shower = mocks.CreateMock<Shower>();
        }

        [TearDown]
        public void Teardown()
        {
            mocks.VerifyAll();
        }

        private PnlPostScanView CreatePostScan(bool isBelrero)
        {
            var panel = new PnlPostScanView();
            // The one panel is passed as all four views, and the model is told whether this is
            // Belrero.
            new PostScanController(panel, panel, panel, panel, new PostScanModel(isBelrero, ats2), ats2, location, shower);
            return panel;
        }

        [Test]
        public void ShowHideShowsStoredOrEditionDefaultAndLabDeltaEStoresAllFour()
        {
            // Stored before the controller is built, so the controller should show this stored
            // value rather than a default.
            lmct.SetBool("ui", "show_attribute_density_paper", false);
            var panel = new PnlShowHide();
            new ShowHideController(panel, false, new Edition { ApplicationType = EApplicationType.EasyTrax }, new ShowHideSettings(),
                ats2, lmct, instrumentOptions, shower, new EventHandlerHelper(panel), location, EApplicationType.EasyTrax, false);
            mocks.ReplayAll();

            // These three checks cover the three sources of a box's state: a stored value, the
            // EasyTrax edition default, and the general default.
            Assert.IsFalse(Get<BtnCheckBoxINI>(panel, "btnDensityPaper").Selected, "stored value");
            Assert.IsFalse(Get<BtnCheckBoxINI>(panel, "btnHueSolids").Selected, "EasyTrax default");
            Assert.IsTrue(Get<BtnCheckBoxINI>(panel, "btnDensityTints").Selected, "default");

            Click(Get<BtnCheckBoxINI>(panel, "btnHueSolids"));
            Click(Get<BtnCheckBoxINI>(panel, "btnDESolids"));

            Assert.IsTrue(lmct.GetBool("ui", "show_attribute_hue_error_solid", false));
            // One click on the solids Delta E box writes "0" under all four Delta E kinds.
            foreach (string kind in new[] { "lab", "cie94", "cie2000", "cmc" })
            {
                Assert.AreEqual("0", lmct.GetString("ui", "show_attribute_deltae_" + kind + "_solid", null), kind);
            }

            var densityOnly = new PnlShowHide();
            new ShowHideController(densityOnly, true, new Edition { ApplicationType = EApplicationType.IntelliTrax }, new ShowHideSettings(),
                ats2, lmct, instrumentOptions, shower, new EventHandlerHelper(densityOnly), location, EApplicationType.IntelliTrax, false);
            // The second controller is built with the density-only flag true, which hides the best
            // match group.
            Assert.IsFalse(Get<ScalableGroupBox>(densityOnly, "bestMatchGroupBox").Visible, "density-only hides best match");
        }

        [Test]
        public void PostScanDensityFileFixedNameFromSaveDialogGetsSdfAdded()
        {
            // The save dialog returns a name with no extension, and the test expects ".sdf" to be
            // appended both when it is stored and when it is shown.
            Expect.Call(shower.PopupSaveFileDialog(null, null, null, null)).IgnoreArguments().Return("/press/job1");
            mocks.ReplayAll();
            PnlPostScanView panel = CreatePostScan(false);
            // The fixed-name browse stays disabled until the fixed file name radio is chosen.
            // Choosing it disables the project job name browse.
            Assert.IsFalse(Get<BtnKeyGray>(panel, "btnFixByFileNameBrowse").Enabled);

            Click(Get<BtnCheckBoxINI>(panel, "btnCreateSDF"));
            Click(Get<BtnRadio>(panel, "m_rdoFixedFileName"));
            Click(Get<BtnKeyGray>(panel, "btnFixByFileNameBrowse"));
            Click(Get<BtnCheckBoxINI>(panel, "btnAppend"));

            Assert.IsTrue(ats2.IsSDFPrintOnAfterScan());
            Assert.IsTrue(ats2.IsSDFAppendMode());
            Assert.AreEqual("/press/job1.sdf", ats2.GetSDFFileName());
            Assert.AreEqual("/press/job1.sdf", Get<ScalableLabel>(panel, "lblFixedByFileName").Text);
            Assert.IsFalse(Get<BtnKeyGray>(panel, "btnUseProjectJobNameBrowse").Enabled);
        }

        [Test]
        public void PostScanScanValueFileFlagEnablesItsBrowseWhichStoresTheFolder()
        {
            Expect.Call(shower.PopupFolderDialog(null)).IgnoreArguments().Return("/press/svf");
            mocks.ReplayAll();
            PnlPostScanView panel = CreatePostScan(false);
            BtnKeyGray browse = Get<BtnKeyGray>(panel, "btnBrowseSVF");
            // The scan value file browse is enabled only once its flag is switched on.
            Assert.IsFalse(browse.Enabled);

            Click(Get<BtnCheckBoxINI>(panel, "btnCreateScanValueFile"));
            Assert.IsTrue(browse.Enabled);
            Click(browse);

            Assert.IsTrue(ats2.IsSVFPrintOnAfterScan());
            Assert.AreEqual("/press/svf", ats2.GetSVFFileDirectory());
            Assert.AreEqual("/press/svf", Get<ScalableLabel>(panel, "lblSVFFileName").Text);
        }

        [Test]
        public void PostScanClosedLoopForBelreroStoresClfAndLaunchAfterChange()
        {
            mocks.ReplayAll();
            PnlPostScanView panel = CreatePostScan(true);
            BtnCheckBoxINI launch = Get<BtnCheckBoxINI>(panel, "ckbx_LaunchClosedLoopAfterChange");
            Assert.IsTrue(Get<ScalableGroupBox>(panel, "GroupBoxCLF").Visible);
            // The closed loop group shows only for Belrero. Its launch box is disabled until
            // closed loop after scan is on, and the last assert builds a non-Belrero panel to show
            // the group hidden.
            Assert.IsFalse(launch.Enabled);

            Click(Get<BtnCheckBoxINI>(panel, "btnIsCLFOnAfterScan"));
            Click(launch);

            Assert.IsTrue(ats2.IsCLFOnAfterScan());
            Assert.IsTrue(ats2.LaunchCLCAfterTarTolChange());
            Assert.IsFalse(Get<ScalableGroupBox>(CreatePostScan(false), "GroupBoxCLF").Visible);
        }

        private PnlDatabase CreateDatabase(DatabaseOptions dbOptions)
        {
            var panel = new PnlDatabase();
            // Two controllers hook into the same panel: one for the keyboard and general settings,
            // one for the connection fields.
            new DatabaseController(panel, shower, new EventHandlerHelper(panel), ats2, lmct, instrumentOptions, location,
                EApplicationType.IntelliTrax, false);
            new DatabaseConnectionController(panel, dbOptions, true, shower, string.Empty);
            return panel;
        }

        [Test]
        public void DatabaseLocalBecomesParenthesisedAndKeyboardChoiceIsStored()
        {
            mocks.ReplayAll();
            var dbOptions = new DatabaseOptions(location, "Database.ini");
            // The server name is stored as LOCATION\NAME.
            dbOptions.ServerName = @"server\PRESS";
            PnlDatabase panel = CreateDatabase(dbOptions);
            PnlDatabaseConnection connection = Get<PnlDatabaseConnection>(panel, "m_pnlDatabaseConnection");
            ScalableListBox keyboards = Get<ScalableListBox>(panel, "m_KeyboardListBox");
            Assert.AreEqual(2, keyboards.Count);
            Assert.AreEqual(0, keyboards.SelectedIndex);

            // Typed with spaces and a capital letter, the location is stored as "(local)", as the
            // assert on a freshly read DatabaseOptions shows.
            Edit(Get<BtnEditBox>(connection, "btnEditLocation"), " Local ");
            // Creates the panel's control handles before the list is tapped by position.
            panel.CreateControl();
            // Taps the middle of the second row, the second keyboard choice.
            Tap(keyboards, 5, keyboards.GetItemRectangle(1).Y + keyboards.ItemHeight / 2);

            Assert.AreEqual(@"(local)\PRESS", new DatabaseOptions(location, "Database.ini").ServerName);
            Assert.AreEqual(EKeyboardType.International, ats2.GetVirtualKeyboardType());
            // A new panel built on the same settings selects row 1, so the keyboard choice is read
            // back from storage.
            Assert.AreEqual(1, Get<ScalableListBox>(CreateDatabase(dbOptions), "m_KeyboardListBox").SelectedIndex);
        }

        [Test]
        public void DatabaseEmptyNameShowsMessageAndPutsOldNameBack()
        {
            // One message box is expected when the empty name is rejected.
            shower.PopupMessageBoxWithTitle(null, null);
            LastCall.IgnoreArguments();
            mocks.ReplayAll();
            var dbOptions = new DatabaseOptions(location, "Database.ini");
            dbOptions.ServerName = @"(local)\PRESS";
            BtnEditBox name = Get<BtnEditBox>(Get<PnlDatabaseConnection>(CreateDatabase(dbOptions), "m_pnlDatabaseConnection"), "btnDatabaseName");

            Edit(name, string.Empty);

            // The box shows the old name part again and the stored server name is unchanged.
            Assert.AreEqual("PRESS", name.Text);
            Assert.AreEqual(@"(local)\PRESS", new DatabaseOptions(location, "Database.ini").ServerName);
        }

        [Test]
        public void HandheldSpectroEyeShowsStoredFlagAndClickStoresIt()
        {
            mocks.ReplayAll();
            // Stored before the controller is built, so the panel starts showing it as connected.
            instrumentOptions.SetIsHandheldSpectroEye(true);
            var panel = new PnlHandHeldInstrument();
            new HandHeldController(panel, new HandHeldInstrumentModel(instrumentOptions));
            Assert.IsTrue(panel.SpetroEyeConnected);

            Click(Get<BtnCheckBox>(panel, "m_btnSpectroEyeConnected"));

            // A new InstrumentOptions on the same factory reads back the false stored by the
            // click.
            Assert.IsFalse(new InstrumentOptions(factory).GetIsHandheldSpectroEye());
        }
    }
}
