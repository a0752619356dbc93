/*
 * Wires the post-scan options panel to its model and options store, and builds three child
 * controllers (SDF, scan target, project name) through factories so tests can substitute them. The
 * constructor creates the children, subscribes to view and model events, and then fills the panel
 * from IPostScanOptions and the model. View events flow into the model or the options object, and
 * model events flow back as view updates. The closed-loop controls are redrawn after every
 * closed-loop checkbox change. Dispose unsubscribes everything before it disposes the children.
 */
using System;
using ATSIICore;
using GenericGUI;
using AlraLio.Utility;
using PressToolOptionsEditor;


namespace PressToolOptionsEditor.PostScan
{
	public class PostScanController : IDisposable
	{
		/// <summary>
		/// The main panel: it is the source of the view events handled here and the target of every
		/// Populate call.
		/// </summary>
		readonly IPnlPostScanView view;
		readonly IPostScanModel postScanModel;
		readonly IPostScanOptions postScanOptions;
		/// <summary>
		/// The child controllers are created in the constructor, owned by this class and disposed
		/// in Dispose.
		/// </summary>
		readonly ScanTargetController scanTargetController;
        readonly ProjectNameController projectNameController;
        readonly SDFController sdfController;

        /// <summary>
        /// Builds a fresh SDFModel over the same options object and uses the default factories, so
        /// the SDF controller and this class read and write the same stored settings.
        /// </summary>
        public PostScanController(IPnlPostScanView view, IScanTargetView scanTargetView, IProjectNameView projectNameView, ISDFView sdfView, IPostScanModel postScanModel, IPostScanOptions postScanOptions, FileLocationHelper fileLocationHelper, Shower shower)
            : this(view, scanTargetView, projectNameView, sdfView, postScanModel, new SDFModel(postScanOptions), new SDFControllerFactory(), new ScanTargetControllerFactory(), new ProjectNameControllerFactory(), postScanOptions, fileLocationHelper, shower)
		{
		}

        /// <summary>
        /// Takes every collaborator, including the factories, so tests can supply mocks. The steps
        /// below run in a fixed order.
        /// </summary>
        internal PostScanController(IPnlPostScanView view, IScanTargetView scanTargetView, IProjectNameView projectNameView, ISDFView sdfView, IPostScanModel postScanModel, SDFModel sdfModel, ISDFControllerFactory sdfControllerFactory, IScanTargetControllerFactory scanTargetControllerFactory, IProjectNameControllerFactory projectNameControllerFactory, IPostScanOptions postScanOptions, FileLocationHelper fileLocationHelper, Shower shower)
		{
			this.view = view;
			this.postScanModel = postScanModel;
			this.postScanOptions = postScanOptions;

            // The children are created before WireListeners runs, so they already exist when this
            // controller starts handling events.
            sdfController = sdfControllerFactory.CreateSDFController(sdfView, sdfModel);

            scanTargetController = scanTargetControllerFactory.CreateScanTargetController(scanTargetView, postScanOptions, fileLocationHelper, shower);

            projectNameController = projectNameControllerFactory.CreateProjectNameController(postScanOptions, fileLocationHelper, projectNameView, shower);

            // Listeners are attached before the view is populated from the stored options.
            WireListeners();
            PopulateButtons();
			PopulateText();
            // The closed-loop controls take the model's stored state here. After construction they
            // are refreshed only through OnCLFCheckedChanged.
            UpdateCLFView(postScanModel.CLFOnAfterScan);
		    // Pushes the stored SDF flag straight to the SDF view through sdfView and sdfModel
		    // rather than through the child controller, so this call happens even when the factory
		    // returns a mock controller.
		    sdfView.CreateSDFEnabled(sdfModel.SDFEnabled);
		}

		/// <summary>
		/// Detaches events first so no handler runs against a child controller being disposed; the
		/// null checks guard against a factory that returned null.
		/// </summary>
		public virtual void Dispose()
		{
			DisconnectEvents();

            if (scanTargetController != null)
                scanTargetController.Dispose();

            if (projectNameController != null)
                projectNameController.Dispose();

            if (sdfController != null)
                sdfController.Dispose();
		}

		void WireListeners()
		{
			view.CheckBoxButtonClick += ViewCheckBoxButtonClick;
			view.SetSDFFileName += ViewSetSDFFileName;
			view.IsLoggingOn += ViewIsLoggingOn;
			view.TVFFileChanged += ViewTVFFileChanged;
            // Explicit delegate construction and method-group syntax subscribe in the same way.
            // DisconnectEvents must remove each of these ten handlers to match.
            view.LaunchClosedLoopAfterTargetChangedEvent += new GenericEventHandler(OnLaunchCLCAfterTarTolChangeEvent);
            view.CLFChecked += new BoolChanged(OnCLFCheckedChanged);
			postScanModel.UpdateSDFFileName += ModelUpdateSDFFileName;
            postScanModel.SVFCheckedChanged += new NotifyHandler(OnModelSVFCheckedChanged);
            postScanModel.TVFMakeVisible += new BoolChanged(OnModelTVFMakeVisible);
            postScanModel.TVFLabelMakeVisible += new BoolChanged(OnModelTVFLabelMakeVisible);
		}

        private void OnLaunchCLCAfterTarTolChangeEvent()
        {
            // The event carries no value, so the checked state is read back from the view.
            postScanModel.LaunchCLCAfterTarTolChange = view.LaunchClosedLoopAfterTargetToleranceChangeChecked;
        }

        /// <summary>
        /// Removes the same ten handlers that WireListeners adds. Removing a new delegate instance
        /// works because delegates compare equal by target and method. The method is protected, so
        /// a subclass can detach without disposing the children.
        /// </summary>
        protected void DisconnectEvents()
		{
			view.CheckBoxButtonClick -= ViewCheckBoxButtonClick;
			view.SetSDFFileName -= ViewSetSDFFileName;
			view.IsLoggingOn -= ViewIsLoggingOn;
			view.TVFFileChanged -= ViewTVFFileChanged;
            view.LaunchClosedLoopAfterTargetChangedEvent -= new GenericEventHandler(OnLaunchCLCAfterTarTolChangeEvent);
            view.CLFChecked -= new BoolChanged(OnCLFCheckedChanged);
			postScanModel.UpdateSDFFileName -= ModelUpdateSDFFileName;
            postScanModel.SVFCheckedChanged -= new NotifyHandler(OnModelSVFCheckedChanged);
            postScanModel.TVFMakeVisible -= new BoolChanged(OnModelTVFMakeVisible);
            postScanModel.TVFLabelMakeVisible -= new BoolChanged(OnModelTVFLabelMakeVisible);
		}

        private void ViewTVFFileChanged(string fileName)
        {
            postScanModel.SetTVFFileName(fileName);
        }

        private void OnCLFCheckedChanged(bool buttonChecked)
        {
            // The view's value is written first and CLFOnAfterScan is then read back, so the panel
            // shows what the model holds after SetCLFChecked.
            postScanModel.SetCLFChecked(buttonChecked);
            UpdateCLFView(postScanModel.CLFOnAfterScan);
        }

        /// <summary>
        /// The closed-loop controls are shown only for the Belrero application. The
        /// launch-after-tolerance-change box is enabled and reloaded from the model only while
        /// closed loop after scan is on. When that is off, the box is disabled but its checked
        /// state is left as it is.
        /// </summary>
        private void UpdateCLFView(bool bCLFOnAfterScan)
        {
            if (postScanModel.IsBelreroApplication)
            {
                view.PopulateCloseLoopVisible(true);

                view.CLFOnAfterScan = bCLFOnAfterScan;
                if (bCLFOnAfterScan)
                {
                    view.LaunchClosedLoopAfterTargetToleranceChangeEnabled = true;
                    view.LaunchClosedLoopAfterTargetToleranceChangeChecked = postScanModel.LaunchCLCAfterTarTolChange;
                }
                else
                {
                    view.LaunchClosedLoopAfterTargetToleranceChangeEnabled = false;
                }
            }
            else
            {
                view.PopulateCloseLoopVisible(false);
            }
        }

		private void ViewIsLoggingOn(bool selected)
		{
			postScanModel.SetIsLoggingOn(selected);
		}

		private void ViewCheckBoxButtonClick(string section, string key, bool buttonCheck)
		{
			postScanModel.SetCheckBox(section, key, buttonCheck);
		}

		private void ViewSetSDFFileName(string fileName)
		{
			// The options object always receives the name, even an empty one.
			postScanOptions.SetSDFFileName(fileName);

			// Only a non-empty name is stored as SDFFileNamelast, so an empty name leaves the
			// previous last-used name in place. A null name is not equal to "" and is stored.
			if(fileName != "")
				postScanOptions.SetValue("OutputFileGeneration", "SDFFileNamelast", fileName); 
		}

		private void ModelUpdateSDFFileName(string fileName)
		{
			view.PopulateSDFFileName(fileName);
		}

        private void OnModelSVFCheckedChanged()
        {
            // The event carries no value, so the TVF checkbox is reloaded from the stored
            // IsTVFOnAfterScan option whenever the model reports an SVF change.
            view.PopulateButton("OutputFileGeneration", "IsTVFOnAfterScan", postScanOptions.GetIsTVFOnAfterScan());
        }

        private void OnModelTVFMakeVisible(bool buttonChecked)
        {
            // Despite the event's name, the flag sets the button's enabled state, not its
            // visibility.
            view.BtnCreateTargetValueEnabled = buttonChecked;
        }

        private void OnModelTVFLabelMakeVisible(bool buttonChecked)
        {
            view.LblTVFileEnabled = buttonChecked;
        }

		private void PopulateText()
		{
			view.PopulateSDFFileName(postScanOptions.GetSDFFileName());
		}

		private void PopulateButtons()
		{
			// Each checkbox is loaded from the stored options. The string pairs give the section
			// and key of the option that each generic checkbox shows.
			view.PopulateSDFAppendMode(postScanOptions.IsSDFAppendMode());
			view.PopulateIsLoggingOn(postScanOptions.IsLoggingOn());
			view.PopulateCreateSDFFile(postScanOptions.IsSDFPrintOnAfterScan());
			view.PopulateButton("OutputFileGeneration", "IsSDFPrintStartMode", postScanOptions.IsSDFPrintStartMode());
			view.PopulateButton("OutputFileGeneration", "IsSVFOnAfterScan", postScanOptions.IsSVFPrintOnAfterScan());
			view.PopulateButton("OutputFileGeneration", "IsTVFTargetMode", postScanOptions.IsTVFTargetMode());
			view.PopulateButton("OutputFileGeneration", "IsTVFOnAfterScan", postScanOptions.GetIsTVFOnAfterScan());
			view.PopulateButton("OutputFileGeneration", "IsCLFOnAfterScan", postScanOptions.IsCLFOnAfterScan());
            // Sets closed-loop visibility here, and during construction UpdateCLFView then sets it
            // again from the same flag.
            view.PopulateCloseLoopVisible(postScanModel.IsBelreroApplication);
		}
	}
}
