/*
 * Bridges the post-scan options panel and whatever subscribes to its events. The panel covers scan
 * density output (project job path or fixed file name, append and print start mode), scan value
 * and target value files, and closed-loop launching. Callers push state in through the Populate
 * methods and property setters. User clicks come back out as events, each raised by an On or Fire
 * helper that does nothing when there are no subscribers. Several populate methods read
 * btnCreateSDF.Selected at call time, so the scan density switch should be set, through
 * CreateSDFEnabled or PopulateCreateSDFFile, before PopulateButton, PopulateSDFAppendMode or
 * PopulateFixByFileName are called.
 */
using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using AlraLio.UI.Scalable.Control;
using AlraLio.UI;
using AlraLio;
using AlraLio.Localization;
using AlraLio.Utility;
using System.Drawing.Imaging;
using System.ComponentModel.Design;
namespace PressToolOptionsEditor.PostScan
{	

	public partial class PnlPostScanView : ScalablePanel, IPnlPostScanView, IScanTargetView, IProjectNameView, ISDFView
	{
		public PnlPostScanView()
		{
			InitializeComponent();
		}

		#region IPnlPostScanView Members


		/// <summary>
		/// A null or empty name counts as "no fixed file", so the two radios are always set
		/// opposite to each other; for example, an empty string selects m_rdoUseProject and clears
		/// m_rdoFixedFileName.
		/// </summary>
		public void PopulateSDFFileName( string fileName )
		{ 
			bool hasFixedFileName = false;
			if (fileName != string.Empty && fileName != null)
				hasFixedFileName = true;

			m_rdoUseProject.Selected = !hasFixedFileName;
			m_rdoFixedFileName.Selected = hasFixedFileName;
		}
		/// <summary>
		/// Recurses into nested group boxes, which is how buttons inside m_SDFGroup, itself inside
		/// scalableGroupBox1, are reached. A button matches only when both its Section and its Key
		/// equal the arguments. When btnCreateSDF is off, no matching button gets the new state,
		/// whatever group it is in. The only change then is disabling the print start mode button.
		/// </summary>
		void PopulateButton( GroupBox groupBox, string section, string key, bool buttonChecked)
		{
			foreach (Control ctrl in groupBox.Controls)
			{
				if (ctrl is GroupBox)
				{
					// A nested group box is a container, not a button, so once its children are
					// searched it is skipped.
					PopulateButton((GroupBox)ctrl, section, key, buttonChecked);
					continue;
				}
				if (ctrl as BtnCheckBoxINI != null)
					if (((BtnCheckBoxINI)ctrl).Section == section && ((BtnCheckBoxINI)ctrl).Key == key)
					{
						if (btnCreateSDF.Selected)
							((ScalableButton)ctrl).Selected = buttonChecked;
						else
							if (((BtnCheckBoxINI)ctrl).Key == "IsSDFPrintStartMode")
								ctrl.Enabled = false;
					}			
			}
		}
		/// <summary>
		/// Only direct children that are GroupBox instances are searched, and the recursive
		/// overload covers everything below them. Because the key IsCLFOnAfterScan is set on both
		/// btnIsCLFOnAfterScan and ckbx_LaunchClosedLoopAfterChange, one call with that key updates
		/// both buttons.
		/// </summary>
		public void PopulateButton( string section, string key, bool buttonChecked )
		{
			foreach (Control ctrl in this.Controls)
			{
				if (ctrl as GroupBox != null)
					PopulateButton((GroupBox)ctrl, section, key, buttonChecked);				
			}			
		}
		public void PopulateCloseLoopVisible( bool visible )
		{
			GroupBoxCLF.Visible = visible;		
		}
		/// <summary>
		/// Null is turned into an empty string so Length can be read. For example, "a.sdf" with SDF
		/// creation on selects the fixed-name radio, enables its browse button and disables the
		/// project browse button. With SDF creation off, both browse buttons end up disabled.
		/// </summary>
		public void PopulateFixByFileName( string fileName )
		{
			if (fileName == null)
				fileName = string.Empty;
			lblFixedByFileName.Text = fileName;
			m_rdoFixedFileName.Selected = fileName.Length > 0;
			m_rdoUseProject.Selected = fileName.Length == 0;

			btnFixByFileNameBrowse.Enabled = m_rdoFixedFileName.Selected && btnCreateSDF.Selected;
			btnUseProjectJobNameBrowse.Enabled = m_rdoUseProject.Selected && btnCreateSDF.Selected;
		}
		public bool PrintStartModeEnabled
		{
			set
			{
				btnPrintStartMode.Selected = value;
			}
		}
		public bool AppendModeEnabled
		{
			set
			{
				btnAppend.Selected = value;
			}
		}
		public void EnableDisableTVF( bool enable )
		{
			btnCreateTargetValueFile.Visible = enable;
			lblTVFFile.Visible = enable;
		}
		
		
		/// <summary>
		/// Write-only, and it drives two controls at once: the label's Enabled state and the
		/// button's Selected state.
		/// </summary>
		public bool CLFOnAfterScan
		{
			set
			{
				lblCLFOnAfterScan.Enabled =value;
				btnIsCLFOnAfterScan.Selected = value;
			}
		}
		public bool BtnCreateTargetValueEnabled
		{
			get
			{
				return btnCreateTargetValueFile.Enabled;
			}
			set
			{
				btnCreateTargetValueFile.Enabled = value;
			}
		}
		public bool LblTVFileEnabled
		{
			get
			{
				return lblTVFFile.Enabled;
			}
			set
			{
				lblTVFFile.Enabled = value;
			}
		}
		
		public bool LaunchClosedLoopAfterTargetToleranceChangeChecked
		{
			get
			{
				return ckbx_LaunchClosedLoopAfterChange.Selected;
			}
			set
			{
				ckbx_LaunchClosedLoopAfterChange.Selected = value;
			}
		}
		public bool LaunchClosedLoopAfterTargetToleranceChangeEnabled
		{
			set
			{
				ckbx_LaunchClosedLoopAfterChange.Enabled = value;
				lblLaunchClosedLoopAfterTargetChange.Enabled = value;
			}
		}

		/// <summary>
		/// Explicit interface implementation, so code holding an IPnlPostScanView gets the panel's
		/// own base control collection.
		/// </summary>
		Control.ControlCollection IPnlPostScanView.Controls
		{
			get
			{
				return base.Controls;
			}
		}
			
		#endregion
				
		#region Event Handlers

		/// <summary>
		/// The subscriber listens to these events. Each is raised through a protected or private
		/// helper that checks for null first, so an unsubscribed event is silently ignored.
		/// </summary>
		public event CheckBoxButtonClickedHandler CheckBoxButtonClick;
		public event TextChangedHandler SetSDFFileName;
		public event NotifyHandler UseProjectJobNameClick;
		public event NotifyHandler FixByFileNameChanged;
		public event RadioButtonChecked CreateSDFChecked;
		public event TextChangedHandler TVFFileChanged;
		public event GenericEventHandler LaunchClosedLoopAfterTargetChangedEvent;
		public event NotifyHandler FixByFileNameOpenDialog;
		public event NotifyHandler UseProjectPathDialog;
		public event BoolChanged CLFChecked;
		public event RadioButtonChecked IsLoggingOn;

		protected virtual void OnIsLoggingOn( bool selected)
		{
			if (IsLoggingOn != null)
				IsLoggingOn(selected );	
		}
		
		protected virtual void OnTVFileChanged( string fileName )
		{
			if (TVFFileChanged != null)
            TVFFileChanged(fileName);						
		}

		protected virtual void OnUseProjectJobNameClick()
		{
			if (UseProjectJobNameClick != null)
				UseProjectJobNameClick();
		}
		
		protected virtual void OnCheckBoxClicked( string section, string key, bool buttonCheck)
		{
			if (CheckBoxButtonClick != null)
				CheckBoxButtonClick(section, key, buttonCheck );

		}

		protected virtual void OnSetSDFFileName( string fileName )
		{
			if (SetSDFFileName != null)
				SetSDFFileName(fileName);	
		}
		
		protected virtual void OnCLFChecked()			
		{
			if( CLFChecked != null)
				CLFChecked(btnIsCLFOnAfterScan.Selected);

		}
		protected virtual void OnFixByFileName()
		{
			if (FixByFileNameChanged != null)
				FixByFileNameChanged();

		}
		protected virtual void OnCreateScanDensityChecked( bool selected )
		{
			if (CreateSDFChecked != null)
				CreateSDFChecked(selected);		
		}
	
		protected virtual void OnFixByFileNameOpenDialog()
		{
			if( FixByFileNameOpenDialog != null)
				FixByFileNameOpenDialog();

		}

        protected virtual void OnUseProjectPathSDFDialog()
        {
            if (UseProjectPathDialog != null)
                UseProjectPathDialog();
        }
		#endregion

		#region Event Handlers
		/// <summary>
		/// Shared Click handler for btnAppend and btnPrintStartMode. It forwards the clicked
		/// button's INI section, key and current Selected value, so one subscriber can store either
		/// setting. Senders that are not BtnCheckBoxINI are ignored.
		/// </summary>
		private void btnSingleSampleSingleAttribute_Click(object sender, EventArgs e)
		{
			BtnCheckBoxINI btn = sender as BtnCheckBoxINI;
		    if( btn == null)
                return;
            OnCheckBoxClicked(btn.Section, btn.Key, btn.Selected);
		}

		private void btnIsCLFOnAfterScan_Click(object sender, EventArgs e)
		{
			OnCLFChecked();		
		}

		/// <summary>
		/// Passes the Selected value read inside the Click handler, not a value remembered
		/// elsewhere.
		/// </summary>
		private void btnCreateScanValueFile_Click(object sender, EventArgs e)
		{
			OnSVFButtonClicked(btnCreateScanValueFile.Selected);
		}

		private void btnCreateTargetValueFile_Click(object sender, EventArgs e)
		{
			OnTVFButtonClicked(btnCreateTargetValueFile.Selected);
		}

		private void btnBrowseSVF_Click(object sender, EventArgs e)
		{
			OnSVFBrowse();
		}

		private void btnBrowseTVF_Click(object sender, EventArgs e)
		{
			OnTVFBrowse();
		}

	
		private void btnFixByFileNameBrowse_Click(object sender, EventArgs e)
		{
			OnFixFileBrowse();
		}



		private void btnUseProjectJobNameBrowse_Click(object sender, EventArgs e)
		{
			OnProjectPathBrowse();
		}
		private void m_rdoUseProject_Click(object sender, EventArgs e)
		{
            OnUseProjectJobNameClick();		
		}

		private void m_rdoFixedFileName_Click(object sender, EventArgs e)
		{
            OnFixByFileName();
		
		}
		/// <summary>
		/// With SDF creation off, the incoming value is not applied at all and the append button is
		/// only disabled.
		/// </summary>
		public void PopulateSDFAppendMode( bool selected )
		{
			if (btnCreateSDF.Selected)
				btnAppend.Selected = selected;	
			else
				btnAppend.Enabled = false;	
		}
		public void PopulateIsLoggingOn( bool selected )
		{
			
		}
		public void PopulateCreateSDFFile( bool selected)
		{
			btnCreateSDF.Selected = selected;
		}

		/// <summary>
		/// Reports the button's Selected state as read during the click. The panel's own enabling
		/// of the scan density group happens only through CreateSDFEnabled.
		/// </summary>
		private void btnCreateSDF_Click(object sender, EventArgs e)
		{
		    OnCreateScanDensityChecked(btnCreateSDF.Selected);
        }
		
		/// <summary>
		/// The delegate is copied to a local before the null check, so a subscriber leaving between
		/// the check and the call cannot cause a null invocation.
		/// </summary>
		private void onLaunchClosedLoopAfterChange_click(object sender, EventArgs e)
		{
            GenericEventHandler handler = LaunchClosedLoopAfterTargetChangedEvent;
            if (handler != null)
                handler();
		}
		#endregion 

		#region IScanTargetView Members

		public event BoolChanged SVFButtonClicked;
		public event BoolChanged TVFButtonClicked;
		public event NotifyHandler SVFBrowse;
		public event NotifyHandler TVFBrowse;

		private void OnSVFButtonClicked(bool buttonChecked)
		{
			if (SVFButtonClicked != null)
				SVFButtonClicked(buttonChecked);
		}

		private void OnTVFButtonClicked(bool buttonChecked)
		{
			if (TVFButtonClicked != null)
				TVFButtonClicked(buttonChecked);
		}

		private void OnSVFBrowse()		
		{
			if (SVFBrowse != null)
				SVFBrowse();
		}

		private void OnTVFBrowse()
		{
			if (TVFBrowse != null)
				TVFBrowse();
		}
		public void SetSVFFileName( string fileName )
		{
			lblSVFFileName.Text = fileName;
		}
		public void SetTVFFileName(string fileName )
		{
			lblTVFFileName.Text = fileName;
		}

		public bool CreateSVF
		{ 
			set
			{
				btnCreateScanValueFile.Selected = value;
			}
		}
		 
		public bool CreateTVF
		{
			set
			{
				btnCreateTargetValueFile.Selected = value;
			}
		}

		public bool SVFFileNameEnabled
		{
			set
			{
				scalableLabel6.Enabled = value;
				lblSVFFileName.Enabled = value;
			}
		}
		public bool TVFFileNameEnabled
		{
			set
			{
				lblTVFFileName.Enabled = value;
				lblTVFFile.Enabled = value;
			}
		}

		public bool SVFBrowseEnabled 
		{
			set
			{
				btnBrowseSVF.Enabled = value;
			}
		}

		public bool TVFBrowseEnabled 
		{
			set
			{
				btnBrowseTVF.Enabled = value;
			}
		}

		/// <summary>
		/// The browse button follows the checkbox, so a cleared scan value option also disables
		/// browsing for its file.
		/// </summary>
		public void PopulateSVFChecked( bool buttonChecked )
		{
			btnCreateScanValueFile.Selected = buttonChecked;
			btnBrowseSVF.Enabled = buttonChecked;
		}

		public void PopulateTVFChecked(bool buttonChecked )
		{
			btnCreateTargetValueFile.Selected = buttonChecked;
			btnBrowseTVF.Enabled = buttonChecked;
		}


		#endregion
		#region IScanTargetView Members


		/// <summary>
		/// The two browse events are raised from the scan density browse buttons.
		/// RefreshSDFComponents is raised only from EnableDisableScanDensity.
		/// </summary>
		public event NotifyHandler FixFileBrowse;
		public event NotifyHandler ProjectPathBrowse;
		public event SDFComponentsEnabled RefreshSDFComponents;

		private void OnFixFileBrowse()
		{
			if (FixFileBrowse != null)
				FixFileBrowse();
		}

		private void OnProjectPathBrowse()
		{
			if (ProjectPathBrowse != null)
				ProjectPathBrowse();
		}

		private void FireRefreshSDFComponents(bool bEnable)
		{
			if (RefreshSDFComponents != null)
				RefreshSDFComponents(bEnable);
		}

		#endregion

		#region IProjectNameView Members

		public void SetSDFJobPath(string folderName)
		{
			lblUseProjectJobName.Text = folderName;
		}

		#endregion

		#region IScanTargetView Members


		/// <summary>
		/// Sets only the label text. Unlike PopulateFixByFileName, it leaves the radios and browse
		/// buttons untouched.
		/// </summary>
		public string SDFFileName
		{
            set
            {
                lblFixedByFileName.Text = value;  
            }
		}

		/// <summary>
		/// Also selects or clears the fixed-name radio. Nothing here clears m_rdoUseProject, so
		/// setting this and SDFProjectPathEnabled both to true selects both radios.
		/// </summary>
		public bool SDFFileEnabled
		{
            set
            {
                m_rdoFixedFileName.Selected = value;
                lblFixedByFileName.Enabled = value;
                scalableLabel11.Enabled = value;  
            }
		}

		public bool SDFFileBrowserEnabled
		{
            set
            {
                btnFixByFileNameBrowse.Enabled = value;  
            }
		}

		public string SDFProjectPath
		{
            set
            {
                lblUseProjectJobName.Text = value;
            }
		}

		/// <summary>
		/// Mirrors SDFFileEnabled for the project path side: it selects the radio and enables its
		/// label and caption.
		/// </summary>
		public bool SDFProjectPathEnabled
		{
            set
            {
                m_rdoUseProject.Selected = value;
                lblUseProjectJobName.Enabled = value;
                scalableLabel3.Enabled = value;
            }
		}

		public bool SDFProjectPathBrowserEnabled
		{
            set
            {
                btnUseProjectJobNameBrowse.Enabled = value;
            }
		}

		/// <summary>
		/// Sets the button first, then bulk-enables or bulk-disables the group's children.
		/// </summary>
		public void CreateSDFEnabled(bool buttonChecked )
		{
			btnCreateSDF.Selected = buttonChecked;
			EnableDisableScanDensity(buttonChecked);
		}
		/// <summary>
		/// Every direct child of m_SDFGroup gets the same Enabled value, including the radios,
		/// labels, browse buttons, append and print start mode. RefreshSDFComponents is raised
		/// after that loop, so any narrower enabling done by its subscribers is applied last and is
		/// not overwritten by the loop.
		/// </summary>
		void EnableDisableScanDensity( bool enable )
		{
			foreach (Control ctrl in m_SDFGroup.Controls)
			{
				ctrl.Enabled = enable;
			}
			FireRefreshSDFComponents(enable);
		}
		#endregion
    }


}
