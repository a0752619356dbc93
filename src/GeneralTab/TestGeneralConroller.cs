/*
 * NUnit tests for GeneralConroller that use NMock dynamic mocks for the panel, owner, shower,
 * event helper and file location helper, together with real option-store objects built on a
 * testing ini factory. Each test sets expectations and then builds a controller through
 * CreateGeneralController, so construction alone must produce the expected view calls and handler
 * registrations. The unwiring test builds first and then checks what Dispose triggers.
 */
using System.Windows.Forms;
using ATSIICore;
using ATSIICore.Util;
using GenericGUI;
using NMock;
using NMock.Constraints;
using NUnit.Framework;
using AlraLio.Utility;
using AlraLio.Utility.IniFile;

namespace PressToolOptionsEditor.GeneralTab
{
    [TestFixture]
    public class TestGeneralConroller
    {
        public TestGeneralConroller() {}

        private DynamicMock mockView;
        private DynamicMock mockOwner;
        private DynamicMock mockShower;
        private DynamicMock mockEventHandler;
        private DynamicMock fileLocationHelperMock;
        /// <summary>
        /// Real option stores, so expected values are read from the same objects the controller
        /// reads.
        /// </summary>
        private LocalMachineConfigurationToolIniFile lmctIniFile;
        private ATS2IniFile ats2IniFile;
        private InstrumentOptions instrumentOptions;

        [SetUp]
        public void Setup()
        {
            mockView = new DynamicMock(typeof(IPnlGeneral));
            mockShower = new DynamicMock(typeof(Shower));
            mockEventHandler = new DynamicMock(typeof(IEventHandlerHelper));
            mockOwner = new DynamicMock(typeof(IWin32Window));
            fileLocationHelperMock = new DynamicMock(typeof(FileLocationHelper));

            // One factory is shared by all three stores created below.
            TestingINIFileFactory iniFileFactory = new TestingINIFileFactory();
            lmctIniFile = new LocalMachineConfigurationToolIniFile(iniFileFactory);
            ats2IniFile = new ATS2IniFile(iniFileFactory);
            instrumentOptions = new InstrumentOptions(iniFileFactory);
        }

        [Test]
        public void TestDeltaEListBox()
        {
            // Expected in the same order in which LoadDeltaEListBox adds them.
            mockView.Expect("AddDeltaEListBoxItem", DeltaECalculationNameConverter.GetDeltaEStringFromEnum(EDeltaECalculation.CIE_1994_DENSITY));
            mockView.Expect("AddDeltaEListBoxItem", DeltaECalculationNameConverter.GetDeltaEStringFromEnum(EDeltaECalculation.CIE_1976));
            mockView.Expect("AddDeltaEListBoxItem", DeltaECalculationNameConverter.GetDeltaEStringFromEnum(EDeltaECalculation.CIE_1994_TEXTILE));
            mockView.Expect("AddDeltaEListBoxItem", DeltaECalculationNameConverter.GetDeltaEStringFromEnum(EDeltaECalculation.CIE_1994_GRAPHIC));

            EDeltaECalculation deltaECalculation = lmctIniFile.GetDeltaECalculation();
            // The controller passes the stored calculation to PopulateDeltaE, so the expected
            // value is read from the same ini object.
            mockView.Expect("PopulateDeltaE", deltaECalculation);

            CreateGeneralController();
            mockView.Verify();
        }

        [Test]
        public void WireUpEvents()
        {
            // WireUpEvents asks for the log directory to build LogFileRemover, so the mock must
            // return a value.
            fileLocationHelperMock.ExpectAndReturn("GetLogFileDirectory", "Some Path");

            DynamicMock eventHandler = mockEventHandler;
            // IsTypeOf matches any delegate of the given type, since the controller creates its
            // own delegate instances.
            IsTypeOf checkButtonType = new IsTypeOf(typeof(CheckButtonPressedHandler));
            IsTypeOf deltaEType = new IsTypeOf(typeof(DeltaEListBoxClick));
            IsTypeOf checkBoxType = new IsTypeOf(typeof(CheckBoxClickHandler));
            IsTypeOf intChangeType = new IsTypeOf(typeof(IntChangeHandler));

            // Expectations follow the order of AddHandler calls in WireUpEvents: the eight view
            // events first, then the three model events.
            eventHandler.Expect("AddHandler", "CheckButtonPressed", checkButtonType);
            eventHandler.Expect("AddHandler", "DeltaESelected", deltaEType);
            eventHandler.Expect("AddHandler", "CheckBoxAutoVacPressed", checkBoxType);
            eventHandler.Expect("AddHandler", "AutoVacTimeOutInterval", intChangeType);
            eventHandler.Expect("AddHandler", "CalibrationInterval", intChangeType);
            eventHandler.Expect("AddHandler", "CalibrationSleep", intChangeType);
            eventHandler.Expect("AddHandler", "NumberOfGraphsChanged", intChangeType);
            eventHandler.Expect("AddHandler", "MoreRequest", new IsTypeOf(typeof(GenericEventHandler)));
            eventHandler.Expect("AddHandler", "UpdateNumberOfGraphs", intChangeType);
            eventHandler.Expect("AddHandler", "UpdateGraphMax", intChangeType);
            eventHandler.Expect("AddHandler", "UpdateGraphMin", intChangeType);

            CreateGeneralController();
            eventHandler.Verify();
        }

        [Test]
        public void UnwireEvents()
        {
            DynamicMock eventHandler = mockEventHandler;
            // Built before the expectations are set, so the registration calls made during
            // construction happen before any RemoveHandler is expected.
            GeneralConroller controller = CreateGeneralController();

            IsTypeOf checkButtonType = new IsTypeOf(typeof(CheckButtonPressedHandler));
            IsTypeOf deltaEType = new IsTypeOf(typeof(DeltaEListBoxClick));
            IsTypeOf checkBoxType = new IsTypeOf(typeof(CheckBoxClickHandler));
            IsTypeOf intChangeType = new IsTypeOf(typeof(IntChangeHandler));

            // Same eleven names in the same order as DisconnectEvents, view events first and then
            // model events.
            eventHandler.Expect("RemoveHandler", "CheckButtonPressed", checkButtonType);
            eventHandler.Expect("RemoveHandler", "DeltaESelected", deltaEType);
            eventHandler.Expect("RemoveHandler", "CheckBoxAutoVacPressed", checkBoxType);
            eventHandler.Expect("RemoveHandler", "AutoVacTimeOutInterval", intChangeType);
            eventHandler.Expect("RemoveHandler", "CalibrationInterval", intChangeType);
            eventHandler.Expect("RemoveHandler", "CalibrationSleep", intChangeType);
            eventHandler.Expect("RemoveHandler", "NumberOfGraphsChanged", intChangeType);
            eventHandler.Expect("RemoveHandler", "MoreRequest", new IsTypeOf(typeof(GenericEventHandler)));
            eventHandler.Expect("RemoveHandler", "UpdateNumberOfGraphs", intChangeType);
            eventHandler.Expect("RemoveHandler", "UpdateGraphMax", intChangeType);
            eventHandler.Expect("RemoveHandler", "UpdateGraphMin", intChangeType);

            // Disposing the controller is expected to reach DisconnectEvents and its RemoveHandler
            // calls.
            controller.Dispose();
            eventHandler.Verify();
        }

        [Test]
        public void TestCheckBoxButtonsAssigned()
        {
            // UpdateButtons runs in the constructor, so each of the six buttons should be
            // populated with its stored value.
            mockView.Expect("PopulateButtons", GeneralCheckButtons.Density, lmctIniFile.MinusPaperDensity);
            mockView.Expect("PopulateButtons", GeneralCheckButtons.HueError, lmctIniFile.MinusPaperHueError);
            mockView.Expect("PopulateButtons", GeneralCheckButtons.Grayness, lmctIniFile.MinusPaperGrayness);
            mockView.Expect("PopulateButtons", GeneralCheckButtons.PrintContrast, lmctIniFile.MinusPaperPrintContrast);
            mockView.Expect("PopulateButtons", GeneralCheckButtons.GrayBalance, lmctIniFile.MinusPaperGrayBalance);
            mockView.Expect("PopulateButtons", GeneralCheckButtons.CalibrateNewJob, lmctIniFile.CalibrateOnNewJob);

            CreateGeneralController();
            mockView.Verify();
        }

        /// <summary>
        /// Every test builds its controller here with the same arguments, so all expectations are
        /// checked against one configuration.
        /// </summary>
        private GeneralConroller CreateGeneralController()
        {
            // The density-only, Capricorn and Belrero flags are false, so the Delta E and vacuum
            // shutdown boxes are shown and the data transformation box is hidden. The
            // application type is left at its default enum value.
            return new GeneralConroller(
                (IPnlGeneral)mockView.MockInstance,
                (IWin32Window)mockOwner.MockInstance,
                false,
                false,
                (Shower)mockShower.MockInstance,
                ats2IniFile,
                lmctIniFile,
                instrumentOptions,
                mockEventHandler.MockInstance as IEventHandlerHelper,
                false,
                default(EApplicationType),
                (FileLocationHelper)fileLocationHelperMock.MockInstance);
        }
    }
}
