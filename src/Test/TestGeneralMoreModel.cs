/*
 * Unit tests for GeneralMoreModel using Rhino Mocks. Setup makes a fresh mock for each test of the
 * ini file, the instrument options, the log remover and the window owner. Each test records the
 * calls it expects on those mocks, calls PrepareToPlay, then drives target and checks what comes
 * back. Teardown's VerifyAll fails any test whose recorded calls were not all made, so a test's
 * expectations and its actions must match one for one.
 */
using NUnit.Framework;
using AlraLio.Utility;
using PressToolOptionsEditor.MeasurementLogging;
using System.Windows.Forms;

using ATSIICore;
using ATSIICore.Util;
using Rhino.Mocks;


namespace PressToolOptionsEditor.Test
{
    [TestFixture]
    public partial class TestGeneralMoreModel : TestHelper
    {
        private Rhino.Mocks.MockRepository mocks;
        private GeneralMoreModel target;
        private IWin32Window owner;
        private EventCatcher initializeCatcher;
        private EventCatcher startCatcher;
        private ILogFileRemover remover;
        private IATS2IniFile ats2;
        private InstrumentOptions instrument;

        [SetUp]
        public void Setup()
        {
            // A new repository per test keeps expectations from leaking between tests; CreateMock
            // makes strict mocks, so any call on them that was not recorded fails the test.
            mocks = new Rhino.Mocks.MockRepository();
            remover = mocks.CreateMock<ILogFileRemover>();
			ats2 = mocks.CreateMock<IATS2IniFile>();
            instrument = mocks.CreateMock<InstrumentOptions>();
			owner = mocks.CreateMock<IWin32Window>();
        }

        [TearDown]
        public void Teardown()
        {
            AssertEventCount(initializeCatcher, 0);
            AssertEventCount(startCatcher, 0);
            mocks.VerifyAll();
        }

        [Test]
        public void TestStart()
        {
			PrepareToPlay();
			target.Start(owner);
            AssertEventCount(initializeCatcher, 1);
            AssertEventCount(startCatcher, 1);
        }
        
        [Test]
        public void TestEnabled()
        {
            // These calls are recorded, not run: the setter must write false to the ini, and the
            // getter must read it. Returning true here proves Enabled is read from the ini each
            // time rather than kept from the setter.
            ats2.SetLoggingOn(false);
            Expect.Call(ats2.IsLoggingOn()).Return(true);
            PrepareToPlay();
            
            target.Enabled = false;
            Assert.IsTrue(target.Enabled);
        }
        
        [Test]
        public void TestLaunchWizardOnStartupEnabled()
        {
            // The two expected reads return true and then false in order, so the two asserts below
            // show that each get queries the ini anew.
            Expect.Call(ats2.IsLaunchEditorsTutorialOnStartup()).Return(true);
            Expect.Call(ats2.IsLaunchEditorsTutorialOnStartup()).Return(false);
            ats2.SetLaunchEditorsTutorialOnStartup(true);
            ats2.SetLaunchEditorsTutorialOnStartup(false);
            PrepareToPlay();
            
            Assert.IsTrue(target.LaunchWizardOnStartupEnabled);
            Assert.IsFalse(target.LaunchWizardOnStartupEnabled);
            target.LaunchWizardOnStartupEnabled = true;
            target.LaunchWizardOnStartupEnabled = false;
        }
        
        [Test]
        public void TestRemoveOldLogFiles()
        {
            // The count of 4 is passed straight through, since RemoveOldLogFiles returns whatever
            // the remover reports.
            Expect.Call(remover.RemoveLogFiles()).Return(4);
            PrepareToPlay();
        
            int removed = target.RemoveOldLogFiles();
            Assert.AreEqual(4, removed);
        }

		[Test]
		public void TestOwner()
		{
			// Reuses TestStart so that Owner is checked after Start(owner) has run.
			TestStart();
			Assert.AreSame(owner, target.Owner);
		}

        [Test]
        public void TestForceAlignment()
        {
            // The setter must write the number as the string "2", and the getter parses the stored
            // "1" to 1. This shows the conversion both ways and that the read is not cached.
            instrument.SetForceAlignment("2");
            Expect.Call(instrument.GetForceAlignment()).Return("1"); 
            PrepareToPlay();

            target.ForceAlignmentSetting = 2;
            Assert.AreEqual(1, target.ForceAlignmentSetting);
        }

        [Test]
        public void TestIsProjectTemplateWizardEnabledIntelliTrax()
        {
            PrepareToPlay();
            // This test and the three below cover each combination of the fourth constructor
            // argument and the application type; only false with eCapricorn enables the wizard.
            // The other arguments are null, so the check works without them.
            GeneralMoreModel model = new GeneralMoreModel(null, null, null, false, EApplicationType.eIntelliTrax);

            Assert.IsFalse(model.IsProjectTemplateWizardEnabled());
        }

        [Test]
        public void TestIsProjectTemplateWizardEnabledBelreroCapricorn()
        {
            PrepareToPlay();
            GeneralMoreModel model = new GeneralMoreModel(null, null, null, true, EApplicationType.eCapricorn);

            Assert.IsFalse(model.IsProjectTemplateWizardEnabled());
        }

        [Test]
        public void TestIsProjectTemplateWizardEnabledBelreroIntelliTrax()
        {
            PrepareToPlay();
            GeneralMoreModel model = new GeneralMoreModel(null, null, null, true, EApplicationType.eIntelliTrax);

            Assert.IsFalse(model.IsProjectTemplateWizardEnabled());
        }

        [Test]
        public void TestIsProjectTemplateWizardEnabledCapricorn()
        {
            PrepareToPlay();
            GeneralMoreModel model = new GeneralMoreModel(null, null, null, false, EApplicationType.eCapricorn);

            Assert.IsTrue(model.IsProjectTemplateWizardEnabled());
        }
    }
}
