/*
 * Acts as a settings view for measurement logging, color bar alignment, the KMS inbox folder and
 * automatic error detection, turning control clicks into data-free events and exposing control
 * state through properties. Each click handler only fires an event, so whoever handles it has to
 * read the matching property afterwards to see the new value. The error-detection and
 * launch-wizard setters go through SynchronizedInvokeHelper.ExecuteOnCreateThread. The other
 * setters write to their controls directly, with no thread marshalling. _shower is created in the
 * constructor and used only for the folders-removed message box.
 */
using GenericGUI;
using PressToolOptionsEditor.ColorBarAlignment;
using PressToolOptionsEditor.MeasurementLogging;
using System;
using System.Drawing;
using System.Windows.Forms;
using AlraLio.Localization;
using AlraLio.UI.Scalable.Form;
using AlraLio.Utility;

namespace PressToolOptionsEditor
{
    public partial class DlgMeasurementLogging : DlgTemplate, IGeneralMoreView, IMeasurementLoggingView, IColorBarAlignmentView, IKMSSettingsView, IMeasurementErrorDetectionSettingsView
    {
        #region Fields
        /// <summary>
        /// Built in the constructor with this form; used by NotifyNumberOfFoldersRemoved to show
        /// its message box.
        /// </summary>
        private readonly Shower _shower;
        #endregion

        #region IMeasurementErrorDetectionSettingsView Implementation
        /// <summary>
        /// These events pass no state, so a handler reads MakeReadyEnabled, ProductionEnabled or
        /// the wizard check box state after they fire.
        /// </summary>
        public event GenericEventHandler MakeReadyEnableStateChanged;
        public event GenericEventHandler ProductionEnableStateChanged;
        public event GenericEventHandler LaunchWizardOnStartupEvent;

        public bool MakeReadyEnabled
        {
            get { return m_ckbxErrorDetectionMR.Selected; }
            // The setter is wrapped in ExecuteOnCreateThread, while the getter reads the check box
            // directly from the calling thread.
            set { SynchronizedInvokeHelper.ExecuteOnCreateThread(this, () => m_ckbxErrorDetectionMR.Selected = value); }
        }

        public bool ProductionEnabled
        {
            get { return m_ckbxErrorDetectionProduction.Selected; }
            set { SynchronizedInvokeHelper.ExecuteOnCreateThread(this, () => m_ckbxErrorDetectionProduction.Selected = value); }
        }

        /// <summary>
        /// Write-only; hides or shows the whole m_gpbxEditors group, label included, not just the
        /// check box.
        /// </summary>
        public bool LaunchWizardOnStartupOptionVisible
        {
            set { SynchronizedInvokeHelper.ExecuteOnCreateThread(this,() => m_gpbxEditors.Visible=value); }
        }

        public bool LaunchWizardOnStartupEnabled
        {
            set { SynchronizedInvokeHelper.ExecuteOnCreateThread(this,()=> m_btnLaunchWizard.Selected=value); }
        }

        #endregion

        #region Constructor
        public DlgMeasurementLogging()
        {
            InitializeComponent();
            AdjustFormToUsersResolution();

            // The panel's SelectionChanged is re-raised through OnAlignmentChange as
            // AlignmentSelectionChanged; listeners then read ForceAlignmentSetting.
            colorBarAlignmentRadioPanel.SelectionChanged += OnAlignmentChange;

            // the label's width will change with the language used
            // we don't want it to scroll.  
            m_KMSInboxDirectory.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            _shower = new Shower(this);
        }
        #endregion

        void m_removeOldLogFilesBtn_Click(object sender, EventArgs e)
        {
            // Clears the button's Selected state before the request goes out.
            m_removeOldLogFilesBtn.Selected = false;
            AlraLio.Utility.GenericEventHandlerHelper.FireEvent(RemoveOldLogFilesRequested);
        }

        void m_enableMeasurementLoggingCheck_Click(object sender, EventArgs e)
        {
            // Fires with no argument; listeners read MeasurementLoggingEnabled to learn the new
            // check state.
            GenericEventHandlerHelper.FireEvent(EnabledStateChanged);
        }

        #region IColorBarAlignmentView Implementation

        private void OnAlignmentChange()
        {
            GenericEventHandlerHelper.FireEvent(AlignmentSelectionChanged);
        }

        #endregion

        #region IMeasurementLoggingView implementation

        public bool MeasurementLoggingEnabled
        {
            get
            {
                return m_enableMeasurementLoggingCheck.Selected;

            }
            // Unlike MakeReadyEnabled, this setter writes to the control directly with no
            // ExecuteOnCreateThread wrapper.
            set
            {
                m_enableMeasurementLoggingCheck.Selected = value;
            }
        }

        public void NotifyNumberOfFoldersRemoved(int numberOfFoldersRemoved)
        {
            // The English message text serves as the lookup key, and the count fills {0}; if the
            // bundle returns the key unchanged, a count of 3 gives "3 old log file folder(s) were
            // removed."
            ResourceBundle rb = ResourceBundlePressToolOptionsEditor.GetResourceBundlePressToolOptionsEditor();

            _shower.PopupMessageBoxWithTitle(
                String.Format(rb.GetString("{0} old log file folder(s) were removed."), numberOfFoldersRemoved),
                rb.GetString("Remove Old Log Files"));
        }

        public event GenericEventHandler EnabledStateChanged;
        public event GenericEventHandler RemoveOldLogFilesRequested;

        #endregion

        #region IColorBarAlignmentView implementation

        public event GenericEventHandler AlignmentSelectionChanged;

        public int ForceAlignmentSetting
        {
            // Passes straight through to the radio panel, which the designer starts at 3.
            get { return colorBarAlignmentRadioPanel.ForceAlignment; }
            set { colorBarAlignmentRadioPanel.ForceAlignment = value; }
        }

        #endregion

        #region IKMSSettingsView Implementation

        /// <summary>
        /// Only raises BrowseInboxDirectoryRequest; the chosen folder arrives later through the
        /// InboxDirectory setter.
        /// </summary>
        void m_browseButton_Click(object sender, EventArgs e)
        {
            GenericEventHandlerHelper.FireEvent(BrowseInboxDirectoryRequest);
        }

        public event GenericEventHandler BrowseInboxDirectoryRequest;

        /// <summary>
        /// Backed by a label, so the user cannot type a path; the value changes only through this
        /// setter.
        /// </summary>
        public string InboxDirectory
        {
            get
            {
                return m_KMSInboxDirectory.Text;
            }
            set
            {
                m_KMSInboxDirectory.Text = value;
            }
        }

        /// <summary>
        /// Write-only; hides or shows the entire KMS settings group, including the browse button.
        /// </summary>
        public bool KMSVisible { set { KMSSettingsGroup.Visible = value; } }

        #endregion

        private void OnErrorDetectionMakeReadyClicked(object sender, EventArgs e)
        {
            GenericEventHandlerHelper.FireEvent(MakeReadyEnableStateChanged);
        }

        private void OnErrorDetectionProductionClicked(object sender, EventArgs e)
        {
            GenericEventHandlerHelper.FireEvent(ProductionEnableStateChanged);
        }

        /// <summary>
        /// Fires with no argument; no property on this form reads back the m_btnLaunchWizard state.
        /// </summary>
        private void OnLaunchWizardClicked(object o, EventArgs args)
        {
            GenericEventHandlerHelper.FireEvent(LaunchWizardOnStartupEvent);
        }
    }
}
