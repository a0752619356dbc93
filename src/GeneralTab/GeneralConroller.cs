/*
 * Connects the General options panel to the local-machine and instrument option stores. The
 * constructor fills the panel from the stored options and shows or hides boxes according to the
 * application mode. WireUpEvents, which the controller tests see run during construction, builds
 * the shared "more" dialog graph, creates the GeneralModel and registers view and model handlers
 * by name through the event helper. View handlers write straight into the option stores, except
 * the graph count, which passes through GeneralModel for validation. Model events flow back into
 * the panel, and DisconnectEvents removes the same eleven handlers in the same order.
 */
using System;
using System.Windows.Forms;
using ATSIICore;
using ATSIICore.Util;
using GenericGUI;
using GenericGUIMVC;
using AlraLio.Localization;
using AlraLio.Utility;
using PressToolOptionsEditor.MeasurementLogging;
using PressToolOptionsEditor.ColorBarAlignment;

namespace PressToolOptionsEditor.GeneralTab
{
    /// <summary>
    /// Relies on state held by ControllerBase: the option stores, m_shower, EventHelper and
    /// m_panel, which all come in through the base constructor.
    /// </summary>
    public class GeneralConroller : ControllerBase
    {
        /// <summary>
        /// Window passed on as owner when the "more" dialog is requested; it is stored only by the
        /// public constructor.
        /// </summary>
        private readonly IWin32Window _owner;
        /// <summary>
        /// Not set by the constructor body but in WireUpEvents, which also creates the whole "more"
        /// dialog graph it reaches through GeneralMoreShower.
        /// </summary>
        private GeneralModel _model;

        /// <summary>
        /// Skips every population and wiring step of the public constructor, so _owner stays null
        /// here.
        /// </summary>
        protected GeneralConroller() {}

        /// <summary>
        /// Fills the panel in a fixed order: Delta E items first, then stored values, then box
        /// visibility, then the check buttons and graph settings.
        /// </summary>
        public GeneralConroller(IPnlGeneral viewGeneral, IWin32Window owner, bool bIsDensityOnlyApp, bool bIsCapricornMode, Shower shower, 
            ATS2IniFile ats2IniFile, LocalMachineConfigurationToolIniFile lmctOptions, IInstrumentOptions instrumentOptions, 
            IEventHandlerHelper eventHelper, bool isBelrero,
            EApplicationType applicationType, FileLocationHelper fileLocationHelper)
            : base(viewGeneral, shower, ats2IniFile, lmctOptions, instrumentOptions, eventHelper, fileLocationHelper, applicationType, isBelrero)
        {
            _owner = owner;
            // Adds the four Delta E names before PopulateDeltaE hands the stored calculation to
            // the view.
            LoadDeltaEListBox();

            // Subscribed directly on the view rather than through the event helper, so it is not
            // among the handlers DisconnectEvents removes.
            viewGeneral.CalSpaceTypeSelectedEvent += OnCalSpaceTypeSelectedEvent;
            viewGeneral.PopulateDeltaE(_lmctOptions.GetDeltaECalculation());
            viewGeneral.PopulateAutoValChecked(_lmctOptions.IsAutoVacuumShutdownModeEnabled());
            viewGeneral.PopulateAutoValTimeout(_lmctOptions.GetAutoVacuumShutdownMinutes());
            viewGeneral.PopulateCalibrationInterval(_lmctOptions.GetCalIntervalHours());
            viewGeneral.PopulateCalibrationSleep(_lmctOptions.GetCalSnooze());
            // Reads the cal space standard type from instrument options;
            // OnCalSpaceTypeSelectedEvent writes the user's choice back to the same store.
            viewGeneral.PopulateUseFormerAlralioStandard(_instrumentOptions.GetCalSpaceStandardType());

            HideButtonsForDensityOnlyMode(bIsDensityOnlyApp, viewGeneral);
            HideButtonsForCapricornMode(bIsCapricornMode, viewGeneral);
            
            UpdateButtons();
            // _model is assigned only in WireUpEvents, so this call depends on WireUpEvents having
            // run by now; Populate raises the count, max 8 and min 1 events that reach the panel
            // through the model handlers.
            _model.Populate();
        }

        /// <summary>
        /// Exactly one of the two boxes is visible: Capricorn mode shows data transformation and
        /// hides vacuum shutdown, and every other mode shows vacuum shutdown.
        /// </summary>
        private static void HideButtonsForCapricornMode(bool isCapricornMode, IPnlGeneral view)
        {
            view.VacuumShutdownBoxVisible = !isCapricornMode;
            view.DataTransformationBoxVisible = isCapricornMode;
        }

        /// <summary>
        /// Density-only apps hide the whole Delta E group; the list is still filled and populated
        /// by the constructor either way.
        /// </summary>
        private static void HideButtonsForDensityOnlyMode(bool bDensityOnlyApp, IPnlGeneral view)
        {
            view.DeltaEGroupBoxVisible = !bDensityOnlyApp;
        }

        /// <summary>
        /// Builds the whole "more" dialog graph here. It consists of one DlgMeasurementLogging
        /// shared by the presenters for general-more, logging, error detection, colour-bar
        /// alignment and KMS inbox settings. All of them read from the one GeneralMoreModel or from
        /// the lmct options.
        /// </summary>
        protected override void WireUpEvents()
        {
            // Base wiring runs before this class adds its handlers; DisconnectEvents mirrors it by
            // calling the base last.
            base.WireUpEvents();

            IDateTime dateTime = new TestableDateTime();
            IPath path = new PathInstance();
            // LogFileRemover gets the log directory from the file location helper plus these
            // wrappers for time, paths and directories.
            IDirectory directory = new DirectoryInstance();

            GeneralMoreModel generalMoreModel = new GeneralMoreModel(
                new LogFileRemover(_fileLocationHelper.GetLogFileDirectory(), directory, path, dateTime), 
                _ats2INIFile, _instrumentOptions, _isBelrero,
                _applicationType);

            // A single dialog instance is shared by all five presenters, so each presenter works
            // on the same window.
            DlgMeasurementLogging dlgMeasurementLogging = new DlgMeasurementLogging();
            GeneralMorePresenter generalMorePresenter = new GeneralMorePresenter(generalMoreModel, dlgMeasurementLogging);
            MeasurementLoggingPresenter measurementLoggingPresenter = new MeasurementLoggingPresenter(
                generalMoreModel, dlgMeasurementLogging, m_shower);

            var errorSettingsModel = new MeasurementErrorDetectionSettingsModel(_lmctOptions);
            // The error detection model initialises whenever generalMoreModel raises Initialize;
            // the KMS model below is initialised directly instead.
            generalMoreModel.Initialize += errorSettingsModel.OnInitialize;
            var detectionSettingsPresenter = new MeasurementErrorDetectionSettingsPresenter(errorSettingsModel, dlgMeasurementLogging);

            ColorBarAlignmentPresenter colorBarAlignmentPresenter =
                new ColorBarAlignmentPresenter(generalMoreModel, dlgMeasurementLogging);

            // File browsers for the KMS settings are shown with the logging dialog as their
            // parent.
            IFileBrowserShower kmsSettingsShower = new Shower(dlgMeasurementLogging);
            var kmsSettingsModel = new KMSSettingsModel(_lmctOptions, kmsSettingsShower);
            var kmsSettingsPresenter = new KMSSettingsPresenter(kmsSettingsModel, dlgMeasurementLogging);
            kmsSettingsModel.Initialize();

            // The model gets _lmctOptions as its press-tool options store and a shower wrapping
            // generalMoreModel, which is what MoreRequested ends up opening.
            _model = new GeneralModel(_lmctOptions, new GeneralMoreShower(generalMoreModel));

            IEventHandlerHelper eventHelper = EventHelper;
            // The first eight names are registered with the panel as the helper's View.
            eventHelper.View = View;
            eventHelper.AddHandler("CheckButtonPressed", new CheckButtonPressedHandler(ViewCheckButtonPressed));
            eventHelper.AddHandler("DeltaESelected", new DeltaEListBoxClick(ViewDeltaESelected));
            eventHelper.AddHandler("CheckBoxAutoVacPressed", new CheckBoxClickHandler(ViewCheckBoxAutoVacPressed));
            eventHelper.AddHandler("AutoVacTimeOutInterval", new IntChangeHandler(ViewAutoVacTimeOutInterval));
            eventHelper.AddHandler("CalibrationInterval", new IntChangeHandler(ViewCalibrationInterval));
            eventHelper.AddHandler("CalibrationSleep", new IntChangeHandler(ViewCalibrationSleep));
            eventHelper.AddHandler("NumberOfGraphsChanged", new IntChangeHandler(ViewNumberOfGraphsChanged));
            eventHelper.AddHandler("MoreRequest", new GenericEventHandler(ViewMoreRequested));

            // The helper's View is switched to _model before these three names, which match the
            // three events GeneralModel declares.
            eventHelper.View = _model;
            eventHelper.AddHandler("UpdateNumberOfGraphs", new IntChangeHandler(OnModelUpdateNumberOfGraphs));
            eventHelper.AddHandler("UpdateGraphMax", new IntChangeHandler(OnModelUpdateGraphMax));
            eventHelper.AddHandler("UpdateGraphMin", new IntChangeHandler(OnModelUpdateGraphMin));
        }

        protected override void DisconnectEvents()
        {
            IEventHandlerHelper eventHelper = EventHelper;
            eventHelper.View = View;
            // New delegate instances are passed; C# delegates compare equal when they wrap the
            // same method on the same instance, so they match the ones added in WireUpEvents.
            eventHelper.RemoveHandler("CheckButtonPressed", new CheckButtonPressedHandler(ViewCheckButtonPressed));
            eventHelper.RemoveHandler("DeltaESelected", new DeltaEListBoxClick(ViewDeltaESelected));
            eventHelper.RemoveHandler("CheckBoxAutoVacPressed", new CheckBoxClickHandler(ViewCheckBoxAutoVacPressed));
            eventHelper.RemoveHandler("AutoVacTimeOutInterval", new IntChangeHandler(ViewAutoVacTimeOutInterval));
            eventHelper.RemoveHandler("CalibrationInterval", new IntChangeHandler(ViewCalibrationInterval));
            eventHelper.RemoveHandler("CalibrationSleep", new IntChangeHandler(ViewCalibrationSleep));
            eventHelper.RemoveHandler("NumberOfGraphsChanged", new IntChangeHandler(ViewNumberOfGraphsChanged));
            eventHelper.RemoveHandler("MoreRequest", new GenericEventHandler(ViewMoreRequested));

            // Switched to _model again so the three model names are removed from the same source
            // they were added to.
            eventHelper.View = _model;
            eventHelper.RemoveHandler("UpdateNumberOfGraphs", new IntChangeHandler(OnModelUpdateNumberOfGraphs));
            eventHelper.RemoveHandler("UpdateGraphMax", new IntChangeHandler(OnModelUpdateGraphMax));
            eventHelper.RemoveHandler("UpdateGraphMin", new IntChangeHandler(OnModelUpdateGraphMin));

            base.DisconnectEvents();
        }

        /// <summary>
        /// Reached when GeneralModel raises UpdateNumberOfGraphs, from Populate or from a valid
        /// SetNumberOfGraphs.
        /// </summary>
        private void OnModelUpdateNumberOfGraphs(int numberOfGraphs)
        {
            View.PopulateGraphCount(numberOfGraphs);
        }

        private void ViewCalibrationSleep(int value)
        {
            _lmctOptions.SetCalSnooze(value);
        }

        private void ViewAutoVacTimeOutInterval(int value)
        {
            _lmctOptions.SetAutoVacuumShutdownMinutes(value);
        }

        private void ViewCheckBoxAutoVacPressed(bool buttonChecked)
        {
            _lmctOptions.SetAutoVacuumShutdownModeEnabled(buttonChecked);
        }

        /// <summary>
        /// Subscribed directly in the constructor; stores the chosen standard in instrument
        /// options.
        /// </summary>
        private void OnCalSpaceTypeSelectedEvent(ECalSpaceType calspacetype)
        {
            _instrumentOptions.SetCalSpaceStandardType(calspacetype);
        }

        /// <summary>
        /// Maps each check button to its option; five toggle the minus-paper flags and
        /// CalibrateNewJob goes through a setter. Any other enum value changes nothing, but
        /// UpdateButtons still runs.
        /// </summary>
        private void ViewCheckButtonPressed(GeneralCheckButtons buttonPressed, bool buttonChecked)
        {
            switch (buttonPressed)
            {
                case GeneralCheckButtons.Density:
                    _lmctOptions.MinusPaperDensity = buttonChecked;
                    break;
                case GeneralCheckButtons.HueError:
                    _lmctOptions.MinusPaperHueError = buttonChecked;
                    break;
                case GeneralCheckButtons.Grayness:
                    _lmctOptions.MinusPaperGrayness = buttonChecked;
                    break;
                case GeneralCheckButtons.PrintContrast:
                    _lmctOptions.MinusPaperPrintContrast = buttonChecked;
                    break;
                case GeneralCheckButtons.GrayBalance:
                    _lmctOptions.MinusPaperGrayBalance = buttonChecked;
                    break;
                case GeneralCheckButtons.CalibrateNewJob:
                    _lmctOptions.SetCalibrationOnNewJob(buttonChecked);
                    break;
            }

            // Re-pushes all six button states from the options, so the panel shows what the store
            // now holds.
            UpdateButtons();
        }

        private void ViewDeltaESelected(object selectedItem)
        {
            // Converts the list text back to the enum; this works for the strings
            // LoadDeltaEListBox added with GetDeltaEStringFromEnum. selectedItem must be non-null
            // because ToString is called on it.
            EDeltaECalculation deltaCalc = 
                DeltaECalculationNameConverter.GetDeltaCalculationFromString(selectedItem.ToString());

            _lmctOptions.SetDeltaECalculation(deltaCalc);
            UpdateButtons();
        }

        private void ViewCalibrationInterval(int value)
        {
            _lmctOptions.SetCalIntervalHours(value);
        }

        /// <summary>
        /// Fixed order of the four Delta E entries; TestDeltaEListBox expects this same order.
        /// </summary>
        private void LoadDeltaEListBox()
        {
            View.AddDeltaEListBoxItem(DeltaECalculationNameConverter.GetDeltaEStringFromEnum(EDeltaECalculation.CIE_1994_DENSITY));
            View.AddDeltaEListBoxItem(DeltaECalculationNameConverter.GetDeltaEStringFromEnum(EDeltaECalculation.CIE_1976));
            View.AddDeltaEListBoxItem(DeltaECalculationNameConverter.GetDeltaEStringFromEnum(EDeltaECalculation.CIE_1994_TEXTILE));
            View.AddDeltaEListBoxItem(DeltaECalculationNameConverter.GetDeltaEStringFromEnum(EDeltaECalculation.CIE_1994_GRAPHIC));
        }

        /// <summary>
        /// Called from the constructor and after each check-button or Delta E change;
        /// PopulateButtons is called once for each of the six buttons.
        /// </summary>
        private void UpdateButtons()
        {
            View.PopulateButtons(GeneralCheckButtons.Density, _lmctOptions.MinusPaperDensity);
            View.PopulateButtons(GeneralCheckButtons.HueError, _lmctOptions.MinusPaperHueError);
            View.PopulateButtons(GeneralCheckButtons.Grayness, _lmctOptions.MinusPaperGrayness);
            View.PopulateButtons(GeneralCheckButtons.PrintContrast, _lmctOptions.MinusPaperPrintContrast);
            View.PopulateButtons(GeneralCheckButtons.GrayBalance, _lmctOptions.MinusPaperGrayBalance);
            View.PopulateButtons(GeneralCheckButtons.CalibrateNewJob, _lmctOptions.GetCalibrationOnNewJob());
        }

        /// <summary>
        /// Casts the base panel on each access; the public constructor hands an IPnlGeneral to the
        /// base.
        /// </summary>
        private IPnlGeneral View
        {
            get { return (IPnlGeneral)m_panel; }
        } 

        private void OnModelUpdateGraphMax(int value)
        {
            View.PopulateGraphMax(value);
        }

        private void OnModelUpdateGraphMin(int value)
        {
            View.PopulateGraphMin(value);
        }

        /// <summary>
        /// Example: 3 is stored and raises UpdateNumberOfGraphs(3), which reaches
        /// View.PopulateGraphCount(3); 9 fails validation before anything is stored, and the
        /// message is shown instead.
        /// </summary>
        private void ViewNumberOfGraphsChanged(int value)
        {
            try
            {
                _model.SetNumberOfGraphs(value);
            }
            catch (ArgumentException exception)
            {
                m_shower.PopupErrorMessageBox(exception);
            }
        }

        /// <summary>
        /// Hands the stored owner window to the model, which passes it to GeneralMoreShower.Show.
        /// </summary>
        private void ViewMoreRequested()
        {
            _model.MoreRequested(_owner);
        }
    }
}
