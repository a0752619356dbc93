/*
 * Unit tests for KMSSettingsModel against strict Rhino Mocks of the press tool options and the
 * folder-dialog shower. Each test records the calls it expects, calls PrepareToPlay, acts on
 * target, then checks how many update events were raised; teardown checks that every expected mock
 * call happened.
 */
using GenericGUI;
using AlraLio.Utility;
using NUnit.Framework;
using Rhino.Mocks;

namespace PressToolOptionsEditor
{
    [TestFixture]
    public partial class TestKMSSettingsModel: TestHelper
    {
        private MockRepository mocks;
        private KMSSettingsModel target;
        private EventCatcher updateCatcher;

        private IPressToolOptions options;
        private IFileBrowserShower shower;

        [SetUp]
        public void Setup()
        {
            // Mocks from CreateMock are strict, so any call not recorded before replay fails the
            // test.
            mocks = new MockRepository();
            options = mocks.CreateMock<IPressToolOptions>();
            shower = mocks.CreateMock<IFileBrowserShower>();
        }

        [TearDown]
        public void Teardown()
        {
            // AssertEventCount resets the catcher, so a test that raises UpdateEvent checks its own
            // count first; otherwise the zero-count check here fails.
            AssertEventCount(updateCatcher, 0);
            mocks.VerifyAll();
        }

        [Test]
        public void test_InboxDirectory_Property_get()
        {
            Expect.Call(options.BelreroInboxDirectory).Return("inbox");
            PrepareToPlay();
            Assert.AreEqual("inbox", target.InboxDirectory);
        }

        [Test]
        public void test_InboxDirectory_Property_set()
        {
            options.BelreroInboxDirectory = "inbox";
            PrepareToPlay();
            target.InboxDirectory = "inbox";
            AssertEventCount(updateCatcher, 1);
        }

        [Test]
        public void test_BrowseForInboxDirectory()
        {
            Expect.Call(options.BelreroInboxDirectory).Return("folder");
            // The dialog opens at the current inbox folder and its result is written back, giving
            // one update event.
            Expect.Call(shower.PopupFolderDialog("folder")).Return("inbox");
            options.BelreroInboxDirectory = "inbox";
            PrepareToPlay();
            target.BrowseForInboxDirectory();
            AssertEventCount(updateCatcher, 1);
        }
        
        [Test]
        public void test_BrowseForInboxDirectory_cancelled()
        {
            Expect.Call(options.BelreroInboxDirectory).Return("folder");
            // A null dialog result leads to no recorded setter, so writing the options would fail
            // the strict mock, and no event may be raised.
            Expect.Call(shower.PopupFolderDialog("folder")).Return(null);
            PrepareToPlay();
            target.BrowseForInboxDirectory();
            AssertEventCount(updateCatcher, 0);
        }

        [Test]
        public void test_Initalize()
        {
            // No options calls are recorded, so Initialize must raise its one update event without
            // touching the options.
            PrepareToPlay();
            target.Initialize();
            AssertEventCount(updateCatcher, 1);
        }
    }
}
