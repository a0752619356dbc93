/*
 * NUnit tests for MeasurementLoggingPresenter using Rhino Mocks strict mocks. Setup records the
 * four event subscriptions the constructor must make and keeps a raiser for each. Each test
 * records the model and view calls one event must cause. PrepareToPlay then builds the presenter
 * in replay mode and the test raises the event. TearDown's VerifyAll checks that every recorded
 * call happened.
 */
using System;
using NUnit.Framework;
using Rhino.Mocks;
using Rhino.Mocks.Interfaces;
using GenericGUI;

namespace PressToolOptionsEditor.MeasurementLogging.Test
{
    [TestFixture]
    public class TestMeasurementLoggingPresenter
    {
        private MockRepository mocks;

        private IMeasurementLoggingView view;
        private IMeasurementLoggingModel model;

        private IErrorShower showerMock;

        private IEventRaiser removeOldLogFilesRequestedRaiser;
        private IEventRaiser enabledStateChangedRaiser;
        private IEventRaiser initializeRaiser;
        private IEventRaiser launchWizardOnStartupEventRaiser;

        [SetUp]
        public void Setup()
        {
            mocks = new MockRepository();

            model = mocks.CreateMock<IMeasurementLoggingModel>();
            view = mocks.CreateMock<IMeasurementLoggingView>();
            showerMock = mocks.CreateMock<IErrorShower>();
            // Adding null only records an expected subscription. IgnoreArguments lets the
            // presenter's real handler match, and GetEventRaiser captures a way to fire that
            // handler later.
            view.EnabledStateChanged += null;
            enabledStateChangedRaiser = LastCall.IgnoreArguments().GetEventRaiser();
            view.RemoveOldLogFilesRequested += null;
            removeOldLogFilesRequestedRaiser = LastCall.IgnoreArguments().GetEventRaiser();
            view.LaunchWizardOnStartupEvent += null;
            launchWizardOnStartupEventRaiser = LastCall.IgnoreArguments().GetEventRaiser();
            model.Initialize += null;
            initializeRaiser = LastCall.IgnoreArguments().GetEventRaiser();
        }

        [TearDown]
        public void Teardown()
        {
            mocks.VerifyAll();
        }

        private void PrepareToPlay()
        {
            mocks.ReplayAll();
            // The presenter is not kept; the handlers subscribed on the mocks are enough for the
            // raisers to reach it.
            new MeasurementLoggingPresenter(model, view,showerMock);
        }

        [Test]
        public void TestConstructor()
        {
            // Records nothing beyond Setup, so it passes only if the constructor subscribes to all
            // four events and makes no other call.
            PrepareToPlay();
        }

        [Test]
        public void TestUpdateEnabledStateInModelWhenEventReceivedFromView()
        {
            Expect.Call(view.MeasurementLoggingEnabled).Return(true);
            model.Enabled = true;
            PrepareToPlay();
            // Raise invokes the captured handler, which must read the view's flag and write true
            // into the model.
            enabledStateChangedRaiser.Raise();
        }

        [Test]
        public void TestRemoveOldLogsInModelWhenRequestedByView()
        {
            Expect.Call(model.RemoveOldLogFiles()).Return(4);
            view.NotifyNumberOfFoldersRemoved(4);
            PrepareToPlay();
            removeOldLogFilesRequestedRaiser.Raise();
        }

         [Test]
        public void TestRemoveOldLogsInModelWhenRequestedByViewError()
        {
            Exception e = new Exception("Boom");
            // Throw makes the model fail. The same exception object must reach
            // PopupErrorMessageBox, and NotifyNumberOfFoldersRemoved, which is not recorded, must
            // not be called.
            Expect.Call(model.RemoveOldLogFiles()).Throw(e);
            showerMock.PopupErrorMessageBox(e);
            PrepareToPlay();
            removeOldLogFilesRequestedRaiser.Raise();
        }

        [Test]
        public void TestFillViewWhenInitializeEventReceivedFromModel()
        {
            Expect.Call(model.IsProjectTemplateWizardEnabled()).Return(true);
            view.LaunchWizardOnStartupOptionVisible = true;
            Expect.Call(model.Enabled).Return(true);
            view.MeasurementLoggingEnabled = true;
            Expect.Call(model.LaunchWizardOnStartupEnabled).Return(true);
            view.LaunchWizardOnStartupEnabled = true;
            PrepareToPlay();
            initializeRaiser.Raise();
        }

        [Test]
        public void TestFillViewWhenInitializeEventReceivedFromModelNoProjectTemplateWizard()
        {
            Expect.Call(model.IsProjectTemplateWizardEnabled()).Return(false);
            // With no project template wizard the option is hidden, but the launch-on-startup
            // value is still copied to the view.
            view.LaunchWizardOnStartupOptionVisible = false;
            Expect.Call(model.Enabled).Return(true);
            view.MeasurementLoggingEnabled = true;
            Expect.Call(model.LaunchWizardOnStartupEnabled).Return(true);
            view.LaunchWizardOnStartupEnabled = true;
            PrepareToPlay();
            initializeRaiser.Raise();
        }

        [Test]
        public void TestFillViewWhenInitializeEventReceivedFromModelFalse()
        {
            Expect.Call(model.IsProjectTemplateWizardEnabled()).Return(true);
            view.LaunchWizardOnStartupOptionVisible = true;
            Expect.Call(model.Enabled).Return(false);
            view.MeasurementLoggingEnabled = false;
            Expect.Call(model.LaunchWizardOnStartupEnabled).Return(false);
            view.LaunchWizardOnStartupEnabled = false;
            PrepareToPlay();
            initializeRaiser.Raise();
        }

        [Test]
        public void TestLaunchWizardEventEnabled()
        {
            // Two reads of the flag are recorded. The first gives true, which the handler negates
            // and writes as false. The second gives the value after the write, which goes to the
            // view.
            Expect.Call(model.LaunchWizardOnStartupEnabled).Return(true);
            model.LaunchWizardOnStartupEnabled = false;
            Expect.Call(model.LaunchWizardOnStartupEnabled).Return(false);
            view.LaunchWizardOnStartupEnabled = false;
            PrepareToPlay();
            launchWizardOnStartupEventRaiser.Raise();
        }

        [Test]
        public void TestLaunchWizardEventDisabled()
        {
            // The reverse case: false is read, true is written, and the re-read true is shown.
            Expect.Call(model.LaunchWizardOnStartupEnabled).Return(false);
            model.LaunchWizardOnStartupEnabled = true;
            Expect.Call(model.LaunchWizardOnStartupEnabled).Return(true);
            view.LaunchWizardOnStartupEnabled = true;
            PrepareToPlay();
            launchWizardOnStartupEventRaiser.Raise();
        }
    }
}
