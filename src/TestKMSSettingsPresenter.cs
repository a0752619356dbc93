/*
 * Tests that KMSSettingsPresenter wires the KMS view and model together, using strict Rhino Mocks.
 * Each test records the constructor's expected calls through SetupKMSWorkflow, constructs the
 * presenter in replay mode, optionally fires a captured event, and teardown verifies every
 * expectation.
 */
using NUnit.Framework;
using Rhino.Mocks;
using Rhino.Mocks.Interfaces; 

namespace PressToolOptionsEditor
{
    [TestFixture]
    public class TestKMSSettingsPresenter
    {
        private MockRepository mocks;
        private IKMSSettingsView view;
        private IKMSSettingsModel model;
        private IEventRaiser browseInboxDirectoryRequestRaiser;
        private IEventRaiser updateEventRaiser;

        [SetUp]
        public void Setup()
        {
            mocks = new MockRepository();
            model = mocks.CreateMock<IKMSSettingsModel>();
            view = mocks.CreateMock<IKMSSettingsView>();
        }

        /// <summary>
        /// The presenter reads IsBelrero first. Only for Belrero does it subscribe to the view's
        /// browse event and the model's update event; otherwise it hides the KMS section.
        /// </summary>
        private void SetupKMSWorkflow(bool isBelrero)
        {
            Expect.Call(model.IsBelrero).Return(isBelrero);

            if (isBelrero)
            {
                // Rhino idiom: adding null records an expected subscription, IgnoreArguments
                // accepts whatever handler the presenter passes, and the raiser lets a test fire
                // that handler later.
                view.BrowseInboxDirectoryRequest += null;
                browseInboxDirectoryRequestRaiser = LastCall.IgnoreArguments().GetEventRaiser();

                model.UpdateEvent += null;
                updateEventRaiser = LastCall.IgnoreArguments().GetEventRaiser();
            }
            else
            {
                view.KMSVisible = false;
            }
        }

        [TearDown]
        public void Teardown()
        {
            mocks.VerifyAll();
        }

        private void PrepareToPlay()
        {
            // Replay must come first, since the constructor's own calls are what the recorded
            // expectations check.
            mocks.ReplayAll();
            new KMSSettingsPresenter(model, view);
        }

        [Test]
        public void test_constructor()
        {
            SetupKMSWorkflow(true);
            PrepareToPlay();
        }

        [Test]
        public void test_UpdateViewContents_whenUpdataEventReceived_fromModel()
        {
            SetupKMSWorkflow(true);
            // On the model's update event the presenter is expected to read InboxDirectory and
            // copy it to the view.
            Expect.Call(model.InboxDirectory).Return("inbox");
            view.InboxDirectory = "inbox";
            PrepareToPlay();
            updateEventRaiser.Raise();
        }

        [Test]
        public void test_SendBrowseRequestToModel_whenRequestReceived_fromView()
        {
            SetupKMSWorkflow(true);
            // Firing the view's browse request must reach the model as one BrowseForInboxDirectory
            // call.
            model.BrowseForInboxDirectory();
            PrepareToPlay();
            browseInboxDirectoryRequestRaiser.Raise();
        }

        [Test]
        public void test_Constructor_NotBelrero()
        {
            // No subscription is expected here, so the raisers stay unset and only the hidden KMS
            // section is checked.
            SetupKMSWorkflow(false);
            PrepareToPlay();
        }
    }
}
