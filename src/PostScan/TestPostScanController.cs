/*
 * NUnit tests for PostScanController built on Rhino Mocks record and replay. Each test records the
 * calls the constructor must make through ExpectConstructor and adds the calls that a raised event
 * must cause. It then switches the repository to replay, builds the controller through its
 * internal constructor and raises the captured view events. Teardown verifies that every recorded
 * expectation was met. The child controllers come from factory mocks, so none of their
 * constructors run.
 */
using ATSIICore;
using GenericGUI;
using NUnit.Framework;
using PressToolOptionsEditor;
using PressToolOptionsEditor.PostScan;
using Rhino.Mocks;
using Rhino.Mocks.Interfaces;
using AlraLio.Utility;


namespace PressToolOptionsEditor.PostScan
{
	[TestFixture]
	public class TestPostScanController : TestHelper
	{
		MockRepository mocks;
		IPnlPostScanView viewMock;
        IScanTargetView scanTargetViewMock;
        IProjectNameView projectNameViewMock;
        ISDFView sdfViewMock;
		IPostScanModel modelMock;
        SDFModel sdfModelMock;
        ISDFControllerFactory sdfControllerFactoryMock;
        IScanTargetControllerFactory scanTargetControllerFactoryMock;
        IProjectNameControllerFactory projectNameControllerFactoryMock;
        Shower showerMock;
        SDFController sdfControllerMock;
        ScanTargetController scanTargetControllerMock;
        ProjectNameController projectNameControllerMock;
		IPostScanOptions postScanOptionsMock;
		FileLocationHelper fileLocationHelperMock;
        IEventRaiser clfCheckedChangedEventRaiser;
        IEventRaiser launchClosedLoopAfterTarTolChangedEventRaiser;

		[SetUp]
		public void Setup()
		{
			// Every mock comes from one repository, so ReplayAll and VerifyAll cover them all.
			// CreateMock gives strict mocks: any call that was not recorded fails the test.
			mocks = new MockRepository();
			viewMock = mocks.CreateMock<IPnlPostScanView>();
			scanTargetViewMock = mocks.CreateMock<IScanTargetView>();
		    projectNameViewMock = mocks.CreateMock<IProjectNameView>();
            sdfViewMock = mocks.CreateMock<ISDFView>();
			modelMock = mocks.CreateMock<IPostScanModel>();
		    // SDFModel is mocked as a class, which relies on its protected parameterless
		    // constructor. SDFController below is mocked in the same way.
		    sdfModelMock = mocks.CreateMock<SDFModel>();
            sdfControllerFactoryMock = mocks.CreateMock<ISDFControllerFactory>();
            scanTargetControllerFactoryMock = mocks.CreateMock<IScanTargetControllerFactory>();
            projectNameControllerFactoryMock = mocks.CreateMock<IProjectNameControllerFactory>();
			postScanOptionsMock = mocks.CreateMock<IPostScanOptions>();
			fileLocationHelperMock = mocks.CreateMock<FileLocationHelper>();
			showerMock = mocks.CreateMock<Shower>();
            sdfControllerMock = mocks.CreateMock<SDFController>();
            scanTargetControllerMock = mocks.CreateMock<ScanTargetController>();
            projectNameControllerMock = mocks.CreateMock<ProjectNameController>();

		}

		[Test]
		public void TestConstructor()
		{
            // Only the construction sequence is recorded, so the test passes when the constructor
            // makes exactly those calls.
            ExpectConstructor();
		    PrepareToPlay();

		    CreateInstance();
		}

        [Test]
        public void TestOnCLFCheckedChanged()
        {
            ExpectConstructor();
            // Each raise records three steps: the model takes the checked value, CLFOnAfterScan is
            // read back, and the matching UpdateCLFView branch runs. The eight rows cover every
            // combination of CLF state, Belrero flag and stored launch flag. For example, (true,
            // true, true) expects the launch box enabled and checked, while (false, false, true)
            // expects only PopulateCloseLoopVisible(false).
            modelMock.SetCLFChecked(true);
            Expect.Call(modelMock.CLFOnAfterScan).Return(true);
            ExpectUpdateCLFView(true, true, false);
            modelMock.SetCLFChecked(true);
            Expect.Call(modelMock.CLFOnAfterScan).Return(true);
            ExpectUpdateCLFView(true, false, false);
            modelMock.SetCLFChecked(true);
            Expect.Call(modelMock.CLFOnAfterScan).Return(true);
            ExpectUpdateCLFView(true, true, true);
            modelMock.SetCLFChecked(true);
            Expect.Call(modelMock.CLFOnAfterScan).Return(true);
            ExpectUpdateCLFView(true, false, true);
            modelMock.SetCLFChecked(false);
            Expect.Call(modelMock.CLFOnAfterScan).Return(false);
            ExpectUpdateCLFView(false, true, false);
            modelMock.SetCLFChecked(false);
            Expect.Call(modelMock.CLFOnAfterScan).Return(false);
            ExpectUpdateCLFView(false, false, false);
            modelMock.SetCLFChecked(false);
            Expect.Call(modelMock.CLFOnAfterScan).Return(false);
            ExpectUpdateCLFView(false, true, true);
            modelMock.SetCLFChecked(false);
            Expect.Call(modelMock.CLFOnAfterScan).Return(false);
            ExpectUpdateCLFView(false, false, true);
            
            PrepareToPlay();
            CreateInstance();

            // Each raise runs OnCLFCheckedChanged through the subscription captured in
            // ExpectWireListeners.
            clfCheckedChangedEventRaiser.Raise(true);
            clfCheckedChangedEventRaiser.Raise(true);
            clfCheckedChangedEventRaiser.Raise(true);
            clfCheckedChangedEventRaiser.Raise(true);
            clfCheckedChangedEventRaiser.Raise(false);
            clfCheckedChangedEventRaiser.Raise(false);
            clfCheckedChangedEventRaiser.Raise(false);
            clfCheckedChangedEventRaiser.Raise(false);
        }

        [Test]
        public void TestOnLaunchCLCAfterTarTolChangedEvent()
        {
            ExpectConstructor();
            // The handler reads the checked state from the view on each raise. The first raise
            // returns true and expects the model set to true, and the second returns false.
            Expect.Call(viewMock.LaunchClosedLoopAfterTargetToleranceChangeChecked).Return(true);
            modelMock.LaunchCLCAfterTarTolChange = true;
            Expect.Call(viewMock.LaunchClosedLoopAfterTargetToleranceChangeChecked).Return(false);
            modelMock.LaunchCLCAfterTarTolChange = false;
            
            PrepareToPlay();
            CreateInstance();

            launchClosedLoopAfterTarTolChangedEventRaiser.Raise();
            launchClosedLoopAfterTarTolChangedEventRaiser.Raise();
        }

        void CreateInstance()
		{
            // The instance is never disposed, so no unsubscribe calls are recorded or expected.
            new PostScanController(viewMock, scanTargetViewMock, projectNameViewMock, sdfViewMock, modelMock, sdfModelMock, sdfControllerFactoryMock, scanTargetControllerFactoryMock, projectNameControllerFactoryMock, postScanOptionsMock, fileLocationHelperMock, showerMock);
		}

		void ExpectConstructor()
		{
            // The factory mocks return controller mocks, so no child constructor runs and no child
            // touches the view mocks.
            Expect.Call(sdfControllerFactoryMock.CreateSDFController(sdfViewMock, sdfModelMock)).Return(sdfControllerMock);
		    Expect.Call(scanTargetControllerFactoryMock.CreateScanTargetController(scanTargetViewMock, postScanOptionsMock, fileLocationHelperMock, showerMock)).Return(scanTargetControllerMock);
		    Expect.Call(projectNameControllerFactoryMock.CreateProjectNameController(postScanOptionsMock, fileLocationHelperMock, projectNameViewMock, showerMock)).Return(projectNameControllerMock);
            ExpectWireListeners();
			ExpectPopulateButtons();
			ExpectPopulateText();
			// Construction passes CLF on and Belrero on, so the launch box is expected to be
			// enabled and set to the stored value, false.
			Expect.Call(modelMock.CLFOnAfterScan).Return(true);
            ExpectUpdateCLFView(true, true, false);
            // Because the child SDF controller is a mock, this direct CreateSDFEnabled(false) is
            // the only expected call on sdfViewMock.
            Expect.Call(sdfModelMock.SDFEnabled).Return(false);
            sdfViewMock.CreateSDFEnabled(false);
		}

        /// <summary>
        /// Mirrors the branching of UpdateCLFView; LaunchCLCAfterTarTolChange is read only in the
        /// Belrero branch with closed loop after scan on.
        /// </summary>
        void ExpectUpdateCLFView(bool clfOnAfterScan, bool isBelreroApp, bool launchCLCAfterTarTolChange)
        {
            // IsBelreroApplication is read on every UpdateCLFView call, so each use of this helper
            // adds one expected read.
            Expect.Call(modelMock.IsBelreroApplication).Return(isBelreroApp);
            if (isBelreroApp)
            {
                viewMock.PopulateCloseLoopVisible(true);

                viewMock.CLFOnAfterScan = clfOnAfterScan;
                if (clfOnAfterScan)
                {
                    viewMock.LaunchClosedLoopAfterTargetToleranceChangeEnabled = true;
                    Expect.Call(modelMock.LaunchCLCAfterTarTolChange).Return(launchCLCAfterTarTolChange);
                    viewMock.LaunchClosedLoopAfterTargetToleranceChangeChecked = launchCLCAfterTarTolChange;
                }
                else
                {
                    viewMock.LaunchClosedLoopAfterTargetToleranceChangeEnabled = false;
                }
            }
            else
            {
                viewMock.PopulateCloseLoopVisible(false);
            }
        }

        void ExpectPopulateText()
		{
			// The returned name must reach PopulateSDFFileName unchanged.
			Expect.Call(postScanOptionsMock.GetSDFFileName()).Return("My SDF File Name");
			viewMock.PopulateSDFFileName("My SDF File Name");
		}

		void ExpectPopulateButtons()
		{
			Expect.Call(postScanOptionsMock.IsSDFAppendMode()).Return(false);
			viewMock.PopulateSDFAppendMode(false);
			Expect.Call(postScanOptionsMock.IsLoggingOn()).Return(true);
			viewMock.PopulateIsLoggingOn(true);
			Expect.Call(postScanOptionsMock.IsSDFPrintOnAfterScan()).Return(false);
			viewMock.PopulateCreateSDFFile(false);
			Expect.Call(postScanOptionsMock.IsSDFPrintStartMode()).Return(true);
			viewMock.PopulateButton("OutputFileGeneration", "IsSDFPrintStartMode", true);
			Expect.Call(postScanOptionsMock.IsSVFPrintOnAfterScan()).Return(false);
			viewMock.PopulateButton("OutputFileGeneration", "IsSVFOnAfterScan", false);
			Expect.Call(postScanOptionsMock.IsTVFTargetMode()).Return(true);
			viewMock.PopulateButton("OutputFileGeneration", "IsTVFTargetMode", true);
			Expect.Call(postScanOptionsMock.GetIsTVFOnAfterScan()).Return(false);
			viewMock.PopulateButton("OutputFileGeneration", "IsTVFOnAfterScan", false);
			Expect.Call(postScanOptionsMock.IsCLFOnAfterScan()).Return(true);
			viewMock.PopulateButton("OutputFileGeneration", "IsCLFOnAfterScan", true);
            // This read belongs to PopulateButtons. UpdateCLFView records its own read separately.
            Expect.Call(modelMock.IsBelreroApplication).Return(true);
            viewMock.PopulateCloseLoopVisible(true);
		}

		void ExpectWireListeners()
		{
			// Subscribing null with IgnoreArguments records that some handler is attached to the
			// event, without checking which handler.
			viewMock.CheckBoxButtonClick += null;
			LastCall.IgnoreArguments();
			viewMock.SetSDFFileName += null;
			LastCall.IgnoreArguments();
			viewMock.IsLoggingOn += null;
			LastCall.IgnoreArguments();
			viewMock.TVFFileChanged += null;
			LastCall.IgnoreArguments();
            viewMock.CLFChecked += null;
		    // GetEventRaiser captures the subscription so a test can invoke the controller's
		    // CLFChecked handler directly. Only this event and the launch event below are raised
		    // in these tests.
		    clfCheckedChangedEventRaiser = LastCall.IgnoreArguments().GetEventRaiser();
            viewMock.LaunchClosedLoopAfterTargetChangedEvent += null;
            launchClosedLoopAfterTarTolChangedEventRaiser = LastCall.IgnoreArguments().GetEventRaiser();
            modelMock.UpdateSDFFileName += null;
			LastCall.IgnoreArguments();
            modelMock.SVFCheckedChanged += null;
            LastCall.IgnoreArguments();
            modelMock.TVFMakeVisible += null;
            LastCall.IgnoreArguments();
            modelMock.TVFLabelMakeVisible += null;
            LastCall.IgnoreArguments();
		}

		void PrepareToPlay()
		{
			// Switches all mocks from recording to replay. Calls made after this point are checked
			// against the recording.
			mocks.ReplayAll();
		}

		[TearDown]
		public void Teardown()
		{
			// Fails the test if any recorded expectation was not met, including calls the
			// constructor was expected to make.
			mocks.VerifyAll();
		}
	}
}
