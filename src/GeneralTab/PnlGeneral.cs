/*
 * Shows general press-tool options and turns control input into typed events. A controller pushes
 * values in through the Populate methods and the write-only visibility properties. User edits run
 * from handlers wired in InitializeComponent through the protected On methods, which fire the
 * public events. Each check button is identified by a GeneralCheckButtons value kept in its Tag.
 * SetButtonTags assigns those tags, and both m_CheckButtonClicked and GetCheckBoxFromEnum rely on
 * them. The two calibration-space buttons are kept mutually exclusive, and any change is reported
 * as a single ECalSpaceType.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AlraLio.UI;
using AlraLio.UI.Scalable;
using AlraLio.UI.Scalable.Control;
using AlraLio.Utility;
using AlraLio.UI.Enums;
using ATSIICore;

namespace PressToolOptionsEditor.GeneralTab
{
	/// <summary>
	/// Summary description for PnlGeneral.
	/// </summary>
	public class PnlGeneral : ScalablePanel, IPnlGeneral
	{

		#region Form Level Properties and Events

		#region << Control Property and Event Delegates >>

		/// <summary>
		/// The events are raised only through the protected On methods below, which a subclass may
		/// override to change or suppress them.
		/// </summary>
		public event CheckButtonPressedHandler CheckButtonPressed;
		public event DeltaEListBoxClick DeltaESelected;
		public event CheckBoxClickHandler CheckBoxAutoVacPressed;
		public event IntChangeHandler AutoVacTimeOutInterval;
		public event IntChangeHandler CalibrationInterval;
		public event IntChangeHandler CalibrationSleep;
		public event IntChangeHandler NumberOfGraphsChanged;
		public event GenericEventHandler MoreRequest;
		public event CalSpaceTypeSelected CalSpaceTypeSelectedEvent;

		#endregion

		#region << Event Methods >>

		#region << User Control >>
		/// <summary>
		/// If no handler is attached, the call does nothing; invoking a null delegate would throw
		/// NullReferenceException. Each On method below follows the same check.
		/// </summary>
		protected virtual void OnAutoVacTimeOutInterval(int interval)
		{
			if (this.AutoVacTimeOutInterval != null)
				this.AutoVacTimeOutInterval(interval);
		}

		protected virtual void OnCheckBoxAutoVacPressed(bool buttonChecked)
		{
			if (this.CheckBoxAutoVacPressed != null)
				this.CheckBoxAutoVacPressed(buttonChecked);
		}

		protected virtual void OnDeltaEListBoxClick(object selectedItem)
		{
			if (this.DeltaESelected != null)
				this.DeltaESelected(selectedItem);
		}

		protected virtual void OnCalibrationInterval(int calibrationInterval)
		{
			if (this.CalibrationInterval != null)
				this.CalibrationInterval(calibrationInterval);
		}

		protected virtual void OnCalibrationSleep(int calibrationSleep)
		{
			if (this.CalibrationSleep != null)
				this.CalibrationSleep(calibrationSleep);
		}

		protected virtual void OnNumberOfGraphsChanged(int numberOfGraphs)
		{
			if (this.NumberOfGraphsChanged != null)
				this.NumberOfGraphsChanged(numberOfGraphs);
		}
        
		/// <summary>
		/// Receives the button's tag and its Selected state as read when its Click handler ran.
		/// </summary>
		protected virtual void OnCheckButtonPressed(GeneralCheckButtons buttonPressed, bool buttonChecked)
		{
			if (this.CheckButtonPressed != null)
				this.CheckButtonPressed(buttonPressed, buttonChecked);
		}

		/// <summary>
		/// Raised only from the two calibration-space click handlers, with the space that the pair
		/// of buttons now represents.
		/// </summary>
		protected virtual void OnCalSpaceUpdatedBecauseOfButtonPress(ECalSpaceType calSpaceType)
		{
			if (this.CalSpaceTypeSelectedEvent != null)
				this.CalSpaceTypeSelectedEvent(calSpaceType);
		}

		#endregion

		#endregion

		#endregion

		#region Member Variables

        #region User Control Variables

        #region << Labels

		private ScalableLabel scalableLabel7;
		private ScalableLabel scalableLabel8;
		private ScalableLabel scalableLabel9;
		private ScalableLabel scalableLabel10;
		private ScalableLabel scalableLabel11;
		private ScalableLabel scalableLabel13;

        #endregion

        #region << Check Boxes

		private BtnCheckBox btnMinusPrintContrast;
		private BtnCheckBox btnMinusGrayness;
		private BtnCheckBox btnMinusHue;
		private BtnCheckBox btnMinusDensity;
		private ScalableLabel lblGrayBalance;
		private BtnCheckBox btnMinusGrayBalance;

        #endregion

        #region << Groups

		private ScalableGroupBox groupMinusPaper;
		private ScalableGroupBox m_grpDeltaE;
		private ScalableListBox m_ctrlDeltaEListBox;
		private ScalableGroupBox vacuumShutdownGroupBox;
		private BtnCheckBox btnAutoVacShutdown;
		private ScalableLabel scalableLabel1;
		private ScalableLabel scalableLabel2;
		private ScalableLabel scalableLabel3;
		private BtnNumericEditable btnAutoVacInterval;
		private BtnNumericEditable btnCalibrationSleep;
		private BtnNumericEditable btnCalibrationInterval;
		private BtnCheckBox btnCalibrateNewJob;
		private ScalableLabel scalableLabel4;
		private ScalableGroupBox CalibrationGroup;
		private ScalableGroupBox scalableGroupBox2;
		private BtnNumericEditable btnNumberOfGraphs;
		private ScalableLabel scalableLabel5;
		private BtnLargeWidth m_btnMore;
		private ScalableGroupBox dataTransformationGroupBox;
		private ScalableLabel scalableLabel12;
		private BtnCheckBox btnUseFormerAlralioStandard;
		private BtnCheckBox btnUseFormerGretagStandard;
        private ScalableLabel scalableLabel6;

        #endregion

        #region << Container >>
        private System.ComponentModel.Container components = null;
		#endregion

        #endregion

		#region Private with Public Properties

		/// <summary>
		/// Holds the six tagged check buttons in the order SetButtonTags adds them: Density,
		/// HueError, Grayness, PrintContrast, GrayBalance, CalibrateNewJob.
		/// </summary>
		private readonly ArrayList m_alButtons = new ArrayList();

		#endregion

		#endregion

		#region Constructor and Destructor

		/// <summary>
		/// SetButtonTags must run after InitializeComponent, because the buttons it tags are
		/// created there. The auto-vacuum field is limited to 0 through 9, and the calibration
		/// interval has a minimum of 1. The graph-count limits come later from PopulateGraphMin and
		/// PopulateGraphMax.
		/// </summary>
		public PnlGeneral()
		{
			this.InitializeComponent();
			SetButtonTags();
			btnAutoVacInterval.SetMinValue(0);
			btnAutoVacInterval.SetMaxValue(9);
			btnCalibrationInterval.SetMinValue(1);
		}

		/// <summary>
		/// The panel owns components and releases it only on an explicit dispose, not during
		/// finalization.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#endregion

		#region Generated Code

		/// <summary>
		/// Text, size and position come from the resource file through ApplyResources, so layout
		/// changes belong there rather than in code.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PnlGeneral));
            this.scalableLabel3 = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this.scalableLabel13 = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this.scalableLabel7 = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this.groupMinusPaper = new AlraLio.UI.Scalable.Control.ScalableGroupBox();
            this.lblGrayBalance = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this.btnMinusGrayBalance = new AlraLio.UI.Scalable.Control.BtnCheckBox();
            this.scalableLabel11 = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this.btnMinusPrintContrast = new AlraLio.UI.Scalable.Control.BtnCheckBox();
            this.scalableLabel10 = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this.btnMinusGrayness = new AlraLio.UI.Scalable.Control.BtnCheckBox();
            this.scalableLabel9 = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this.btnMinusHue = new AlraLio.UI.Scalable.Control.BtnCheckBox();
            this.scalableLabel8 = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this.btnMinusDensity = new AlraLio.UI.Scalable.Control.BtnCheckBox();
            this.m_grpDeltaE = new AlraLio.UI.Scalable.Control.ScalableGroupBox();
            this.m_ctrlDeltaEListBox = new AlraLio.UI.Scalable.Control.ScalableListBox();
            this.vacuumShutdownGroupBox = new AlraLio.UI.Scalable.Control.ScalableGroupBox();
            this.btnAutoVacInterval = new AlraLio.UI.Scalable.Control.BtnNumericEditable();
            this.scalableLabel2 = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this.scalableLabel1 = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this.btnAutoVacShutdown = new AlraLio.UI.Scalable.Control.BtnCheckBox();
            this.CalibrationGroup = new AlraLio.UI.Scalable.Control.ScalableGroupBox();
            this.scalableLabel4 = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this.btnCalibrateNewJob = new AlraLio.UI.Scalable.Control.BtnCheckBox();
            this.btnCalibrationSleep = new AlraLio.UI.Scalable.Control.BtnNumericEditable();
            this.btnCalibrationInterval = new AlraLio.UI.Scalable.Control.BtnNumericEditable();
            this.scalableGroupBox2 = new AlraLio.UI.Scalable.Control.ScalableGroupBox();
            this.scalableLabel5 = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this.btnNumberOfGraphs = new AlraLio.UI.Scalable.Control.BtnNumericEditable();
            this.dataTransformationGroupBox = new AlraLio.UI.Scalable.Control.ScalableGroupBox();
            this.btnUseFormerAlralioStandard = new AlraLio.UI.Scalable.Control.BtnCheckBox();
            this.scalableLabel12 = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this.btnUseFormerGretagStandard = new AlraLio.UI.Scalable.Control.BtnCheckBox();
            this.scalableLabel6 = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this.m_btnMore = new AlraLio.UI.BtnLargeWidth();
            this.groupMinusPaper.SuspendLayout();
            this.m_grpDeltaE.SuspendLayout();
            this.vacuumShutdownGroupBox.SuspendLayout();
            this.CalibrationGroup.SuspendLayout();
            this.scalableGroupBox2.SuspendLayout();
            this.dataTransformationGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // scalableLabel3
            // 
            resources.ApplyResources(this.scalableLabel3, "scalableLabel3");
            this.scalableLabel3.BackColor = System.Drawing.Color.Transparent;
            this.scalableLabel3.BorderColor = System.Drawing.Color.Red;
            this.scalableLabel3.CausesValidation = false;
            this.scalableLabel3.ForeColor = System.Drawing.Color.Black;
            this.scalableLabel3.Name = "scalableLabel3";
            this.scalableLabel3.PaintBorder = false;
            this.scalableLabel3.AlraLioFontSize = AlraLio.UI.EFontSize.eFontSize12; 
            this.scalableLabel3.AlraLioFontType = AlraLio.UI.EFontType.eFontArial;
            // 
            // scalableLabel13
            // 
            resources.ApplyResources(this.scalableLabel13, "scalableLabel13");
            this.scalableLabel13.BackColor = System.Drawing.Color.Transparent;
            this.scalableLabel13.BorderColor = System.Drawing.Color.Red;
            this.scalableLabel13.CausesValidation = false;
            this.scalableLabel13.ForeColor = System.Drawing.Color.Black;
            this.scalableLabel13.Name = "scalableLabel13";
            this.scalableLabel13.PaintBorder = false;
            this.scalableLabel13.AlraLioFontSize = AlraLio.UI.EFontSize.eFontSize12;
            this.scalableLabel13.AlraLioFontType = AlraLio.UI.EFontType.eFontArial;
            // 
            // scalableLabel7
            // 
            resources.ApplyResources(this.scalableLabel7, "scalableLabel7");
            this.scalableLabel7.BackColor = System.Drawing.Color.Transparent;
            this.scalableLabel7.BorderColor = System.Drawing.Color.Red;
            this.scalableLabel7.CausesValidation = false;
            this.scalableLabel7.Name = "scalableLabel7";
            this.scalableLabel7.PaintBorder = false;
            this.scalableLabel7.AlraLioFontSize = AlraLio.UI.EFontSize.eFontSize10;
            this.scalableLabel7.AlraLioFontType = AlraLio.UI.EFontType.eFontArial;
            // 
            // groupMinusPaper
            // 
            resources.ApplyResources(this.groupMinusPaper, "groupMinusPaper");
            this.groupMinusPaper.Controls.Add(this.lblGrayBalance);
            this.groupMinusPaper.Controls.Add(this.btnMinusGrayBalance);
            this.groupMinusPaper.Controls.Add(this.scalableLabel11);
            this.groupMinusPaper.Controls.Add(this.btnMinusPrintContrast);
            this.groupMinusPaper.Controls.Add(this.scalableLabel10);
            this.groupMinusPaper.Controls.Add(this.btnMinusGrayness);
            this.groupMinusPaper.Controls.Add(this.scalableLabel9);
            this.groupMinusPaper.Controls.Add(this.btnMinusHue);
            this.groupMinusPaper.Controls.Add(this.scalableLabel8);
            this.groupMinusPaper.Controls.Add(this.btnMinusDensity);
            this.groupMinusPaper.ForeColor = System.Drawing.Color.Black;
            this.groupMinusPaper.Name = "groupMinusPaper";
            this.groupMinusPaper.TabStop = false;
            this.groupMinusPaper.AlraLioFontSize = AlraLio.UI.EFontSize.eFontSize12;
            this.groupMinusPaper.AlraLioFontType = AlraLio.UI.EFontType.eFontArial;
            // 
            // lblGrayBalance
            // 
            resources.ApplyResources(this.lblGrayBalance, "lblGrayBalance");
            this.lblGrayBalance.BackColor = System.Drawing.Color.Transparent;
            this.lblGrayBalance.BorderColor = System.Drawing.Color.Red;
            this.lblGrayBalance.CausesValidation = false;
            this.lblGrayBalance.Name = "lblGrayBalance";
            this.lblGrayBalance.PaintBorder = false;
            this.lblGrayBalance.AlraLioFontSize = AlraLio.UI.EFontSize.eFontSize12;
            this.lblGrayBalance.AlraLioFontType = AlraLio.UI.EFontType.eFontArial;
            // 
            // btnMinusGrayBalance
            // 
            resources.ApplyResources(this.btnMinusGrayBalance, "btnMinusGrayBalance");
            this.btnMinusGrayBalance.BackColor = System.Drawing.Color.Transparent;
            this.btnMinusGrayBalance.Icon = null;
            this.btnMinusGrayBalance.IconLocation = new System.Drawing.Point(0, 0);
            this.btnMinusGrayBalance.IconSize = new System.Drawing.Size(0, 0);
            this.btnMinusGrayBalance.InActive = false;
            this.btnMinusGrayBalance.Name = "btnMinusGrayBalance";
            this.btnMinusGrayBalance.Selected = false;
            this.btnMinusGrayBalance.TextVerticalCentered = true;
            this.btnMinusGrayBalance.TransparentColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.btnMinusGrayBalance.AlraLioFontSize = AlraLio.UI.EFontSize.eFontSize10;
            this.btnMinusGrayBalance.AlraLioFontStyle = AlraLio.UI.EFontStyle.eFontStyleRegular;
            this.btnMinusGrayBalance.AlraLioFontType = AlraLio.UI.EFontType.eFontArial; 
            this.btnMinusGrayBalance.Click += new System.EventHandler(this.m_CheckButtonClicked);
            // 
            // scalableLabel11
            // 
            resources.ApplyResources(this.scalableLabel11, "scalableLabel11");
            this.scalableLabel11.BackColor = System.Drawing.Color.Transparent;
            this.scalableLabel11.BorderColor = System.Drawing.Color.Red;
            this.scalableLabel11.CausesValidation = false;
            this.scalableLabel11.Name = "scalableLabel11";
            this.scalableLabel11.PaintBorder = false;
            this.scalableLabel11.AlraLioFontSize = AlraLio.UI.EFontSize.eFontSize12;
            this.scalableLabel11.AlraLioFontType = AlraLio.UI.EFontType.eFontArial;
            // 
            // btnMinusPrintContrast
            // 
            resources.ApplyResources(this.btnMinusPrintContrast, "btnMinusPrintContrast");
            this.btnMinusPrintContrast.BackColor = System.Drawing.Color.Transparent;
            this.btnMinusPrintContrast.Icon = null;
            this.btnMinusPrintContrast.IconLocation = new System.Drawing.Point(0, 0);
            this.btnMinusPrintContrast.IconSize = new System.Drawing.Size(0, 0);
            this.btnMinusPrintContrast.InActive = false;
            this.btnMinusPrintContrast.Name = "btnMinusPrintContrast";
            this.btnMinusPrintContrast.Selected = false;
            this.btnMinusPrintContrast.TextVerticalCentered = true;
            this.btnMinusPrintContrast.TransparentColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.btnMinusPrintContrast.AlraLioFontSize = AlraLio.UI.EFontSize.eFontSize10;
            this.btnMinusPrintContrast.AlraLioFontStyle = AlraLio.UI.EFontStyle.eFontStyleRegular;
            this.btnMinusPrintContrast.AlraLioFontType = AlraLio.UI.EFontType.eFontArial;
            this.btnMinusPrintContrast.Click += new System.EventHandler(this.m_CheckButtonClicked);
            // 
            // scalableLabel10
            // 
            resources.ApplyResources(this.scalableLabel10, "scalableLabel10");
            this.scalableLabel10.BackColor = System.Drawing.Color.Transparent;
            this.scalableLabel10.BorderColor = System.Drawing.Color.Red;
            this.scalableLabel10.CausesValidation = false;
            this.scalableLabel10.Name = "scalableLabel10";
            this.scalableLabel10.PaintBorder = false;
            this.scalableLabel10.AlraLioFontSize = AlraLio.UI.EFontSize.eFontSize12;
            this.scalableLabel10.AlraLioFontType = AlraLio.UI.EFontType.eFontArial;
            // 
            // btnMinusGrayness
            // 
            resources.ApplyResources(this.btnMinusGrayness, "btnMinusGrayness");
            this.btnMinusGrayness.BackColor = System.Drawing.Color.Transparent;
            this.btnMinusGrayness.Icon = null;
            this.btnMinusGrayness.IconLocation = new System.Drawing.Point(0, 0);
            this.btnMinusGrayness.IconSize = new System.Drawing.Size(0, 0);
            this.btnMinusGrayness.InActive = false;
            this.btnMinusGrayness.Name = "btnMinusGrayness";
            this.btnMinusGrayness.Selected = false;
            this.btnMinusGrayness.TextVerticalCentered = true;
            this.btnMinusGrayness.TransparentColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.btnMinusGrayness.AlraLioFontSize = AlraLio.UI.EFontSize.eFontSize10;
            this.btnMinusGrayness.AlraLioFontStyle = AlraLio.UI.EFontStyle.eFontStyleRegular;
            this.btnMinusGrayness.AlraLioFontType = AlraLio.UI.EFontType.eFontArial;
            this.btnMinusGrayness.Click += new System.EventHandler(this.m_CheckButtonClicked);
            // 
            // scalableLabel9
            // 
            resources.ApplyResources(this.scalableLabel9, "scalableLabel9");
            this.scalableLabel9.BackColor = System.Drawing.Color.Transparent;
            this.scalableLabel9.BorderColor = System.Drawing.Color.Red;
            this.scalableLabel9.CausesValidation = false;
            this.scalableLabel9.Name = "scalableLabel9";
            this.scalableLabel9.PaintBorder = false;
            this.scalableLabel9.AlraLioFontSize = AlraLio.UI.EFontSize.eFontSize12;
            this.scalableLabel9.AlraLioFontType = AlraLio.UI.EFontType.eFontArial;
            // 
            // btnMinusHue
            // 
            resources.ApplyResources(this.btnMinusHue, "btnMinusHue");
            this.btnMinusHue.BackColor = System.Drawing.Color.Transparent;
            this.btnMinusHue.Icon = null;
            this.btnMinusHue.IconLocation = new System.Drawing.Point(0, 0);
            this.btnMinusHue.IconSize = new System.Drawing.Size(0, 0);
            this.btnMinusHue.InActive = false;
            this.btnMinusHue.Name = "btnMinusHue";
            this.btnMinusHue.Selected = false;
            this.btnMinusHue.TextVerticalCentered = true;
            this.btnMinusHue.TransparentColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.btnMinusHue.AlraLioFontSize = AlraLio.UI.EFontSize.eFontSize10;
            this.btnMinusHue.AlraLioFontStyle = AlraLio.UI.EFontStyle.eFontStyleRegular;
            this.btnMinusHue.AlraLioFontType = AlraLio.UI.EFontType.eFontArial;
            this.btnMinusHue.Click += new System.EventHandler(this.m_CheckButtonClicked);
            // 
            // scalableLabel8
            // 
            resources.ApplyResources(this.scalableLabel8, "scalableLabel8");
            this.scalableLabel8.BackColor = System.Drawing.Color.Transparent;
            this.scalableLabel8.BorderColor = System.Drawing.Color.Red;
            this.scalableLabel8.CausesValidation = false;
            this.scalableLabel8.Name = "scalableLabel8";
            this.scalableLabel8.PaintBorder = false;
            this.scalableLabel8.AlraLioFontSize = AlraLio.UI.EFontSize.eFontSize12;
            this.scalableLabel8.AlraLioFontType = AlraLio.UI.EFontType.eFontArial;
            // 
            // btnMinusDensity
            // 
            resources.ApplyResources(this.btnMinusDensity, "btnMinusDensity");
            this.btnMinusDensity.BackColor = System.Drawing.Color.Transparent;
            this.btnMinusDensity.Icon = null;
            this.btnMinusDensity.IconLocation = new System.Drawing.Point(0, 0);
            this.btnMinusDensity.IconSize = new System.Drawing.Size(0, 0);
            this.btnMinusDensity.InActive = false;
            this.btnMinusDensity.Name = "btnMinusDensity";
            this.btnMinusDensity.Selected = false;
            this.btnMinusDensity.TextVerticalCentered = true;
            this.btnMinusDensity.TransparentColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.btnMinusDensity.AlraLioFontSize = AlraLio.UI.EFontSize.eFontSize10;
            this.btnMinusDensity.AlraLioFontStyle = AlraLio.UI.EFontStyle.eFontStyleRegular;
            this.btnMinusDensity.AlraLioFontType = AlraLio.UI.EFontType.eFontArial;
            this.btnMinusDensity.Click += new System.EventHandler(this.m_CheckButtonClicked);
            // 
            // m_grpDeltaE
            // 
            resources.ApplyResources(this.m_grpDeltaE, "m_grpDeltaE");
            this.m_grpDeltaE.Controls.Add(this.m_ctrlDeltaEListBox);
            this.m_grpDeltaE.ForeColor = System.Drawing.Color.Black;
            this.m_grpDeltaE.Name = "m_grpDeltaE";
            this.m_grpDeltaE.TabStop = false;
            this.m_grpDeltaE.AlraLioFontSize = AlraLio.UI.EFontSize.eFontSize12;
            this.m_grpDeltaE.AlraLioFontType = AlraLio.UI.EFontType.eFontArial;
            // 
            // m_ctrlDeltaEListBox
            // 
            resources.ApplyResources(this.m_ctrlDeltaEListBox, "m_ctrlDeltaEListBox");
            this.m_ctrlDeltaEListBox.AreListBoxItemsDeselectable = false;
            this.m_ctrlDeltaEListBox.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(205)), ((System.Byte)(205)), ((System.Byte)(205)));
            this.m_ctrlDeltaEListBox.Name = "m_ctrlDeltaEListBox";
            this.m_ctrlDeltaEListBox.TextVerticalCentered = true;
            this.m_ctrlDeltaEListBox.ListBoxItemClickedEvent += new AlraLio.UI.Scalable.Control.ScalableListBox.DelegateListBoxItemClicked(this.m_ctrlDeltaEListBox_ListBoxItemClickedEvent);
            // 
            // vacuumShutdownGroupBox
            // 
            resources.ApplyResources(this.vacuumShutdownGroupBox, "vacuumShutdownGroupBox");
            this.vacuumShutdownGroupBox.Controls.Add(this.btnAutoVacInterval);
            this.vacuumShutdownGroupBox.Controls.Add(this.scalableLabel2);
            this.vacuumShutdownGroupBox.Controls.Add(this.scalableLabel1);
            this.vacuumShutdownGroupBox.Controls.Add(this.btnAutoVacShutdown);
            this.vacuumShutdownGroupBox.ForeColor = System.Drawing.Color.Black;
            this.vacuumShutdownGroupBox.Name = "vacuumShutdownGroupBox";
            this.vacuumShutdownGroupBox.TabStop = false;
            this.vacuumShutdownGroupBox.AlraLioFontSize = AlraLio.UI.EFontSize.eFontSize12;
            this.vacuumShutdownGroupBox.AlraLioFontType = AlraLio.UI.EFontType.eFontArial;
            // 
            // btnAutoVacInterval
            // 
            resources.ApplyResources(this.btnAutoVacInterval, "btnAutoVacInterval");
            this.btnAutoVacInterval.BackColor = System.Drawing.Color.Transparent;
            this.btnAutoVacInterval.BorderColor = System.Drawing.Color.Red;
            this.btnAutoVacInterval.DisplayValueAsInteger = true;
            this.btnAutoVacInterval.Editable = true;
            this.btnAutoVacInterval.Icon = null;
            this.btnAutoVacInterval.IconLocation = new System.Drawing.Point(0, 0);
            this.btnAutoVacInterval.IconSize = new System.Drawing.Size(0, 0);
            this.btnAutoVacInterval.InActive = false;
            this.btnAutoVacInterval.Name = "btnAutoVacInterval";
            this.btnAutoVacInterval.NegativeMode = false;
            this.btnAutoVacInterval.PaintBorder = false;
            this.btnAutoVacInterval.Selected = false;
            this.btnAutoVacInterval.TextVerticalCentered = true;
            this.btnAutoVacInterval.TransparentColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.btnAutoVacInterval.AlraLioFontSize = AlraLio.UI.EFontSize.eFontSize15;
            this.btnAutoVacInterval.AlraLioFontStyle = AlraLio.UI.EFontStyle.eFontStyleRegular;
            this.btnAutoVacInterval.AlraLioFontType = AlraLio.UI.EFontType.eFontArial;
            this.btnAutoVacInterval.eValueChanged += new AlraLio.UI.Scalable.Control.BtnNumericEditable.ValueChangedDelegate(this.btnAutoVacInterval_eValueChanged);
            // 
            // scalableLabel2
            // 
            resources.ApplyResources(this.scalableLabel2, "scalableLabel2");
            this.scalableLabel2.BackColor = System.Drawing.Color.Transparent;
            this.scalableLabel2.BorderColor = System.Drawing.Color.Red;
            this.scalableLabel2.CausesValidation = false;
            this.scalableLabel2.ForeColor = System.Drawing.Color.Black;
            this.scalableLabel2.Name = "scalableLabel2";
            this.scalableLabel2.PaintBorder = false;
            this.scalableLabel2.AlraLioFontSize = AlraLio.UI.EFontSize.eFontSize12;
            this.scalableLabel2.AlraLioFontType = AlraLio.UI.EFontType.eFontArial;
            // 
            // scalableLabel1
            // 
            resources.ApplyResources(this.scalableLabel1, "scalableLabel1");
            this.scalableLabel1.BackColor = System.Drawing.Color.Transparent;
            this.scalableLabel1.BorderColor = System.Drawing.Color.Red;
            this.scalableLabel1.CausesValidation = false;
            this.scalableLabel1.ForeColor = System.Drawing.Color.Black;
            this.scalableLabel1.Name = "scalableLabel1";
            this.scalableLabel1.PaintBorder = false;
            this.scalableLabel1.AlraLioFontSize = AlraLio.UI.EFontSize.eFontSize12;
            this.scalableLabel1.AlraLioFontType = AlraLio.UI.EFontType.eFontArial;
            // 
            // btnAutoVacShutdown
            // 
            resources.ApplyResources(this.btnAutoVacShutdown, "btnAutoVacShutdown");
            this.btnAutoVacShutdown.BackColor = System.Drawing.Color.Transparent;
            this.btnAutoVacShutdown.Icon = null;
            this.btnAutoVacShutdown.IconLocation = new System.Drawing.Point(0, 0);
            this.btnAutoVacShutdown.IconSize = new System.Drawing.Size(0, 0);
            this.btnAutoVacShutdown.InActive = false;
            this.btnAutoVacShutdown.Name = "btnAutoVacShutdown";
            this.btnAutoVacShutdown.Selected = false;
            this.btnAutoVacShutdown.TextVerticalCentered = true;
            this.btnAutoVacShutdown.TransparentColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.btnAutoVacShutdown.AlraLioFontSize = AlraLio.UI.EFontSize.eFontSize10;
            this.btnAutoVacShutdown.AlraLioFontStyle = AlraLio.UI.EFontStyle.eFontStyleRegular;
            this.btnAutoVacShutdown.AlraLioFontType = AlraLio.UI.EFontType.eFontArial;
            this.btnAutoVacShutdown.Click += new System.EventHandler(this.btnAutoVacShutdown_Click);
            // 
            // CalibrationGroup
            // 
            resources.ApplyResources(this.CalibrationGroup, "CalibrationGroup");
            this.CalibrationGroup.Controls.Add(this.scalableLabel4);
            this.CalibrationGroup.Controls.Add(this.btnCalibrateNewJob);
            this.CalibrationGroup.Controls.Add(this.btnCalibrationSleep);
            this.CalibrationGroup.Controls.Add(this.btnCalibrationInterval);
            this.CalibrationGroup.Controls.Add(this.scalableLabel13);
            this.CalibrationGroup.Controls.Add(this.scalableLabel3);
            this.CalibrationGroup.ForeColor = System.Drawing.Color.Black;
            this.CalibrationGroup.Name = "CalibrationGroup";
            this.CalibrationGroup.TabStop = false;
            this.CalibrationGroup.AlraLioFontSize = AlraLio.UI.EFontSize.eFontSize12;
            this.CalibrationGroup.AlraLioFontType = AlraLio.UI.EFontType.eFontArial;
            // 
            // scalableLabel4
            // 
            resources.ApplyResources(this.scalableLabel4, "scalableLabel4");
            this.scalableLabel4.BackColor = System.Drawing.Color.Transparent;
            this.scalableLabel4.BorderColor = System.Drawing.Color.Red;
            this.scalableLabel4.CausesValidation = false;
            this.scalableLabel4.ForeColor = System.Drawing.Color.Black;
            this.scalableLabel4.Name = "scalableLabel4";
            this.scalableLabel4.PaintBorder = false;
            this.scalableLabel4.AlraLioFontSize = AlraLio.UI.EFontSize.eFontSize12;
            this.scalableLabel4.AlraLioFontType = AlraLio.UI.EFontType.eFontArial;
            // 
            // btnCalibrateNewJob
            // 
            resources.ApplyResources(this.btnCalibrateNewJob, "btnCalibrateNewJob");
            this.btnCalibrateNewJob.BackColor = System.Drawing.Color.Transparent;
            this.btnCalibrateNewJob.Icon = null;
            this.btnCalibrateNewJob.IconLocation = new System.Drawing.Point(0, 0);
            this.btnCalibrateNewJob.IconSize = new System.Drawing.Size(0, 0);
            this.btnCalibrateNewJob.InActive = false;
            this.btnCalibrateNewJob.Name = "btnCalibrateNewJob";
            this.btnCalibrateNewJob.Selected = false;
            this.btnCalibrateNewJob.TextVerticalCentered = true;
            this.btnCalibrateNewJob.TransparentColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.btnCalibrateNewJob.AlraLioFontSize = AlraLio.UI.EFontSize.eFontSize10;
            this.btnCalibrateNewJob.AlraLioFontStyle = AlraLio.UI.EFontStyle.eFontStyleRegular;
            this.btnCalibrateNewJob.AlraLioFontType = AlraLio.UI.EFontType.eFontArial;
            this.btnCalibrateNewJob.Click += new System.EventHandler(this.m_CheckButtonClicked);
            // 
            // btnCalibrationSleep
            // 
            resources.ApplyResources(this.btnCalibrationSleep, "btnCalibrationSleep");
            this.btnCalibrationSleep.BackColor = System.Drawing.Color.Transparent;
            this.btnCalibrationSleep.BorderColor = System.Drawing.Color.Red;
            this.btnCalibrationSleep.DisplayValueAsInteger = true;
            this.btnCalibrationSleep.Editable = true;
            this.btnCalibrationSleep.Icon = null;
            this.btnCalibrationSleep.IconLocation = new System.Drawing.Point(0, 0);
            this.btnCalibrationSleep.IconSize = new System.Drawing.Size(0, 0);
            this.btnCalibrationSleep.InActive = false;
            this.btnCalibrationSleep.Name = "btnCalibrationSleep";
            this.btnCalibrationSleep.NegativeMode = false;
            this.btnCalibrationSleep.PaintBorder = false;
            this.btnCalibrationSleep.Selected = false;
            this.btnCalibrationSleep.TextVerticalCentered = true;
            this.btnCalibrationSleep.TransparentColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.btnCalibrationSleep.AlraLioFontSize = AlraLio.UI.EFontSize.eFontSize15;
            this.btnCalibrationSleep.AlraLioFontStyle = AlraLio.UI.EFontStyle.eFontStyleRegular;
            this.btnCalibrationSleep.AlraLioFontType = AlraLio.UI.EFontType.eFontArial;
            this.btnCalibrationSleep.eValueChanged += new AlraLio.UI.Scalable.Control.BtnNumericEditable.ValueChangedDelegate(this.btnCalibrationSleep_eValueChanged);
            // 
            // btnCalibrationInterval
            // 
            resources.ApplyResources(this.btnCalibrationInterval, "btnCalibrationInterval");
            this.btnCalibrationInterval.BackColor = System.Drawing.Color.Transparent;
            this.btnCalibrationInterval.BorderColor = System.Drawing.Color.Red;
            this.btnCalibrationInterval.DisplayValueAsInteger = true;
            this.btnCalibrationInterval.Editable = true;
            this.btnCalibrationInterval.Icon = null;
            this.btnCalibrationInterval.IconLocation = new System.Drawing.Point(0, 0);
            this.btnCalibrationInterval.IconSize = new System.Drawing.Size(0, 0);
            this.btnCalibrationInterval.InActive = false;
            this.btnCalibrationInterval.Name = "btnCalibrationInterval";
            this.btnCalibrationInterval.NegativeMode = false;
            this.btnCalibrationInterval.PaintBorder = false;
            this.btnCalibrationInterval.Selected = false;
            this.btnCalibrationInterval.TextVerticalCentered = true;
            this.btnCalibrationInterval.TransparentColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.btnCalibrationInterval.AlraLioFontSize = AlraLio.UI.EFontSize.eFontSize15;
            this.btnCalibrationInterval.AlraLioFontStyle = AlraLio.UI.EFontStyle.eFontStyleRegular;
            this.btnCalibrationInterval.AlraLioFontType = AlraLio.UI.EFontType.eFontArial;
            this.btnCalibrationInterval.eValueChanged += new AlraLio.UI.Scalable.Control.BtnNumericEditable.ValueChangedDelegate(this.btnCalibrationInterval_eValueChanged);
            // 
            // scalableGroupBox2
            // 
            resources.ApplyResources(this.scalableGroupBox2, "scalableGroupBox2");
            this.scalableGroupBox2.Controls.Add(this.scalableLabel5);
            this.scalableGroupBox2.Controls.Add(this.btnNumberOfGraphs);
            this.scalableGroupBox2.ForeColor = System.Drawing.Color.Black;
            this.scalableGroupBox2.Name = "scalableGroupBox2";
            this.scalableGroupBox2.TabStop = false;
            this.scalableGroupBox2.AlraLioFontSize = AlraLio.UI.EFontSize.eFontSize12;
            this.scalableGroupBox2.AlraLioFontType = AlraLio.UI.EFontType.eFontArial;
            // 
            // scalableLabel5
            // 
            resources.ApplyResources(this.scalableLabel5, "scalableLabel5");
            this.scalableLabel5.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(205)), ((System.Byte)(205)), ((System.Byte)(205)));
            this.scalableLabel5.BorderColor = System.Drawing.Color.Red;
            this.scalableLabel5.CausesValidation = false;
            this.scalableLabel5.ForeColor = System.Drawing.Color.Black;
            this.scalableLabel5.Name = "scalableLabel5";
            this.scalableLabel5.PaintBorder = false;
            this.scalableLabel5.AlraLioFontSize = AlraLio.UI.EFontSize.eFontSize12;
            this.scalableLabel5.AlraLioFontType = AlraLio.UI.EFontType.eFontArial;
            // 
            // btnNumberOfGraphs
            // 
            resources.ApplyResources(this.btnNumberOfGraphs, "btnNumberOfGraphs");
            this.btnNumberOfGraphs.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(205)), ((System.Byte)(205)), ((System.Byte)(205)));
            this.btnNumberOfGraphs.BorderColor = System.Drawing.Color.Red;
            this.btnNumberOfGraphs.DisplayValueAsInteger = true;
            this.btnNumberOfGraphs.Editable = true;
            this.btnNumberOfGraphs.Icon = null;
            this.btnNumberOfGraphs.IconLocation = new System.Drawing.Point(0, 0);
            this.btnNumberOfGraphs.IconSize = new System.Drawing.Size(0, 0);
            this.btnNumberOfGraphs.InActive = false;
            this.btnNumberOfGraphs.Name = "btnNumberOfGraphs";
            this.btnNumberOfGraphs.NegativeMode = false;
            this.btnNumberOfGraphs.PaintBorder = false;
            this.btnNumberOfGraphs.Selected = false;
            this.btnNumberOfGraphs.TextVerticalCentered = true;
            this.btnNumberOfGraphs.TransparentColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.btnNumberOfGraphs.AlraLioFontSize = AlraLio.UI.EFontSize.eFontSize15;
            this.btnNumberOfGraphs.AlraLioFontStyle = AlraLio.UI.EFontStyle.eFontStyleRegular;
            this.btnNumberOfGraphs.AlraLioFontType = AlraLio.UI.EFontType.eFontArial;
            this.btnNumberOfGraphs.eValueChanged += new AlraLio.UI.Scalable.Control.BtnNumericEditable.ValueChangedDelegate(this.btnNumberOfGraphs_eValueChanged);
            // 
            // dataTransformationGroupBox
            // 
            resources.ApplyResources(this.dataTransformationGroupBox, "dataTransformationGroupBox");
            this.dataTransformationGroupBox.Controls.Add(this.btnUseFormerAlralioStandard);
            this.dataTransformationGroupBox.Controls.Add(this.scalableLabel12);
            this.dataTransformationGroupBox.Controls.Add(this.btnUseFormerGretagStandard);
            this.dataTransformationGroupBox.Controls.Add(this.scalableLabel6);
            this.dataTransformationGroupBox.ForeColor = System.Drawing.Color.Black;
            this.dataTransformationGroupBox.Name = "dataTransformationGroupBox";
            this.dataTransformationGroupBox.TabStop = false;
            this.dataTransformationGroupBox.AlraLioFontSize = AlraLio.UI.EFontSize.eFontSize12;
            this.dataTransformationGroupBox.AlraLioFontType = AlraLio.UI.EFontType.eFontArial;
            // 
            // btnUseFormerAlralioStandard
            // 
            resources.ApplyResources(this.btnUseFormerAlralioStandard, "btnUseFormerAlralioStandard");
            this.btnUseFormerAlralioStandard.BackColor = System.Drawing.Color.Transparent;
            this.btnUseFormerAlralioStandard.Icon = null;
            this.btnUseFormerAlralioStandard.IconLocation = new System.Drawing.Point(0, 0);
            this.btnUseFormerAlralioStandard.IconSize = new System.Drawing.Size(0, 0);
            this.btnUseFormerAlralioStandard.InActive = false;
            this.btnUseFormerAlralioStandard.Name = "btnUseFormerAlralioStandard";
            this.btnUseFormerAlralioStandard.Selected = false;
            this.btnUseFormerAlralioStandard.TextVerticalCentered = true;
            this.btnUseFormerAlralioStandard.TransparentColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.btnUseFormerAlralioStandard.AlraLioFontSize = AlraLio.UI.EFontSize.eFontSize6;
            this.btnUseFormerAlralioStandard.AlraLioFontStyle = AlraLio.UI.EFontStyle.eFontStyleRegular;
            this.btnUseFormerAlralioStandard.AlraLioFontType = AlraLio.UI.EFontType.eFontArial;
            this.btnUseFormerAlralioStandard.Click += new System.EventHandler(this.OnBtnUseFormerAlralioStandard_Click);
            // 
            // scalableLabel12
            // 
            resources.ApplyResources(this.scalableLabel12, "scalableLabel12");
            this.scalableLabel12.BackColor = System.Drawing.Color.Transparent;
            this.scalableLabel12.BorderColor = System.Drawing.Color.Red;
            this.scalableLabel12.CausesValidation = false;
            this.scalableLabel12.ForeColor = System.Drawing.Color.Black;
            this.scalableLabel12.Name = "scalableLabel12";
            this.scalableLabel12.PaintBorder = false;
            this.scalableLabel12.AlraLioFontSize = AlraLio.UI.EFontSize.eFontSize12;
            this.scalableLabel12.AlraLioFontType = AlraLio.UI.EFontType.eFontArial;
            // 
            // btnUseFormerGretagStandard
            // 
            resources.ApplyResources(this.btnUseFormerGretagStandard, "btnUseFormerGretagStandard");
            this.btnUseFormerGretagStandard.BackColor = System.Drawing.Color.Transparent;
            this.btnUseFormerGretagStandard.Icon = null;
            this.btnUseFormerGretagStandard.IconLocation = new System.Drawing.Point(0, 0);
            this.btnUseFormerGretagStandard.IconSize = new System.Drawing.Size(0, 0);
            this.btnUseFormerGretagStandard.InActive = false;
            this.btnUseFormerGretagStandard.Name = "btnUseFormerGretagStandard";
            this.btnUseFormerGretagStandard.Selected = false;
            this.btnUseFormerGretagStandard.TextVerticalCentered = true;
            this.btnUseFormerGretagStandard.TransparentColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.btnUseFormerGretagStandard.AlraLioFontSize = AlraLio.UI.EFontSize.eFontSize6;
            this.btnUseFormerGretagStandard.AlraLioFontStyle = AlraLio.UI.EFontStyle.eFontStyleRegular;
            this.btnUseFormerGretagStandard.AlraLioFontType = AlraLio.UI.EFontType.eFontArial;
            this.btnUseFormerGretagStandard.Click += new System.EventHandler(this.OnBtnUseFormerGretagStandard_Click);
            // 
            // scalableLabel6
            // 
            resources.ApplyResources(this.scalableLabel6, "scalableLabel6");
            this.scalableLabel6.BackColor = System.Drawing.Color.Transparent;
            this.scalableLabel6.BorderColor = System.Drawing.Color.Red;
            this.scalableLabel6.CausesValidation = false;
            this.scalableLabel6.ForeColor = System.Drawing.Color.Black;
            this.scalableLabel6.Name = "scalableLabel6";
            this.scalableLabel6.PaintBorder = false;
            this.scalableLabel6.AlraLioFontSize = AlraLio.UI.EFontSize.eFontSize12;
            this.scalableLabel6.AlraLioFontType = AlraLio.UI.EFontType.eFontArial;
            // 
            // m_btnMore
            // 
            resources.ApplyResources(this.m_btnMore, "m_btnMore");
            this.m_btnMore.BackColor = System.Drawing.Color.Transparent;
            this.m_btnMore.Icon = null;
            this.m_btnMore.IconLocation = new System.Drawing.Point(0, 0);
            this.m_btnMore.IconSize = new System.Drawing.Size(0, 0);
            this.m_btnMore.InActive = false;
            this.m_btnMore.Name = "m_btnMore";
            this.m_btnMore.Selected = false;
            this.m_btnMore.TextVerticalCentered = true;
            this.m_btnMore.TransparentColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.m_btnMore.AlraLioFontSize = AlraLio.UI.EFontSize.eFontSize12;
            this.m_btnMore.AlraLioFontStyle = AlraLio.UI.EFontStyle.eFontStyleRegular;
            this.m_btnMore.AlraLioFontType = AlraLio.UI.EFontType.eFontArial;
            this.m_btnMore.Click += new System.EventHandler(this.m_btnMore_Click);
            // 
            // PnlGeneral
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(205)), ((System.Byte)(205)), ((System.Byte)(205)));
            this.Controls.Add(this.m_btnMore);
            this.Controls.Add(this.scalableGroupBox2);
            this.Controls.Add(this.CalibrationGroup);
            this.Controls.Add(this.m_grpDeltaE);
            this.Controls.Add(this.groupMinusPaper);
            this.Controls.Add(this.dataTransformationGroupBox);
            this.Controls.Add(this.vacuumShutdownGroupBox);
            this.Name = "PnlGeneral";
            resources.ApplyResources(this, "$this");
            this.groupMinusPaper.ResumeLayout(false);
            this.m_grpDeltaE.ResumeLayout(false);
            this.vacuumShutdownGroupBox.ResumeLayout(false);
            this.CalibrationGroup.ResumeLayout(false);
            this.scalableGroupBox2.ResumeLayout(false);
            this.dataTransformationGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
		}

		#endregion

		#region Code

		#region Control Events

		/// <summary>
		/// Shared by the six tagged check buttons. The cast and the unboxing of Tag would throw on
		/// a sender that is not a BtnCheckBox or whose Tag is not a GeneralCheckButtons.
		/// </summary>
		private void m_CheckButtonClicked(object sender, System.EventArgs e)
		{
			AlraLio.UI.Scalable.Control.BtnCheckBox tempBtnCheckbox = (AlraLio.UI.Scalable.Control.BtnCheckBox)sender;
			GeneralCheckButtons btnType = (GeneralCheckButtons) tempBtnCheckbox.Tag;
			bool buttonChecked = tempBtnCheckbox.Selected;
			this.OnCheckButtonPressed(btnType, buttonChecked);
		}

		#endregion

		#region Popluating Buttons on Form

		/// <summary>
		/// If no button in either searched group carries the requested tag, the call is silently
		/// ignored.
		/// </summary>
		public void PopulateButtons(GeneralCheckButtons button, bool buttonChecked)
		{
			AlraLio.UI.Scalable.Control.BtnCheckBox checkBox = GetCheckBoxFromEnum(button);
			if (checkBox == null)
				return;

			checkBox.Selected = buttonChecked;
		}

		public void PopulateGraphCount(int graphs)
		{
			this.btnNumberOfGraphs.SetValue(graphs);
		}

		/// <summary>
		/// The enum is converted to its display string and selected by text. The list must already
		/// hold that string from AddDeltaEListBoxItem, so items have to be added before this call.
		/// </summary>
		public void PopulateDeltaE(EDeltaECalculation deltaECalc)
		{
			string tempString = DeltaECalculationNameConverter.GetDeltaEStringFromEnum(deltaECalc);
			m_ctrlDeltaEListBox.SelectListBoxObject(tempString);
		}

		public void PopulateAutoValChecked(bool value)
		{
			this.btnAutoVacShutdown.Selected = value;
		}

		public void AddDeltaEListBoxItem(string listBoxItem)
		{
			m_ctrlDeltaEListBox.AddListBoxItem(listBoxItem, EListBoxItemType.eListBoxItemTypeNormal);
		}

		public void PopulateAutoValTimeout(int value)
		{
			this.btnAutoVacInterval.SetValue(value);
		}

		public void PopulateCalibrationInterval(int value)
		{
			this.btnCalibrationInterval.SetValue(value);
		}

		public void PopulateCalibrationSleep(int value)
		{
			this.btnCalibrationSleep.SetValue(value);
		}

		/// <summary>
		/// The numeric control takes float limits, so the integer is converted; for example, 3
		/// becomes 3.0f.
		/// </summary>
		public void PopulateGraphMin(int minValue)
		{
			this.btnNumberOfGraphs.SetMinValue(Convert.ToSingle(minValue));
		}

		public void PopulateGraphMax(int maxValue)
		{
			this.btnNumberOfGraphs.SetMaxValue(Convert.ToSingle(maxValue));
		}

		public void PopulateUseFormerAlralioStandard(ECalSpaceType value)
		{
			// The update is handed to ExecuteOnCreateThread with the panel as target. Default
			// clears both buttons, and each former type selects its own button and clears the
			// other. Any other value leaves both buttons as they are.
			SynchronizedInvokeHelper.ExecuteOnCreateThread(this, new MethodInvoker(delegate { if (value == ECalSpaceType.eCalSpaceTypeDefault) { btnUseFormerAlralioStandard.Selected = false; btnUseFormerGretagStandard.Selected = false; } else if (value == ECalSpaceType.eCalSpaceTypeAlralioFormer) { btnUseFormerAlralioStandard.Selected = true; btnUseFormerGretagStandard.Selected = false; } else if (value == ECalSpaceType.eCalSpaceTypeGretagFormer) { btnUseFormerAlralioStandard.Selected = false; btnUseFormerGretagStandard.Selected = true; } }));
		}

		#endregion

		#region Visible Properties

		/// <summary>
		/// Write-only: the controller can hide the group, but the panel offers no way to read its
		/// state back.
		/// </summary>
		public bool DeltaEGroupBoxVisible
		{
			set { this.m_grpDeltaE.Visible = value; }
		}

		public bool VacuumShutdownBoxVisible
		{
			set { this.vacuumShutdownGroupBox.Visible = value; }
		}

		public bool DataTransformationBoxVisible
		{
			set { this.dataTransformationGroupBox.Visible = value; }
		}

		#endregion

		#region Local Methods

		/// <summary>
		/// Searches the minus-paper group first, then the calibration group. For example,
		/// CalibrateNewJob is not found among the five minus-paper buttons, so the second search
		/// returns it.
		/// </summary>
		private AlraLio.UI.Scalable.Control.BtnCheckBox GetCheckBoxFromEnum(GeneralCheckButtons button)
		{
			AlraLio.UI.Scalable.Control.BtnCheckBox checkBox = GetCheckBoxFromEnum(button, this.groupMinusPaper.Controls);
			if (checkBox == null)
			{
				checkBox = GetCheckBoxFromEnum(button, this.CalibrationGroup.Controls);
			}
			return checkBox;
		}

		/// <summary>
		/// Controls that are not BtnCheckBox, such as labels, give null from the as cast and are
		/// skipped. A mismatch resets checkBox to null, so the method returns null when no tag
		/// matches.
		/// </summary>
		private static AlraLio.UI.Scalable.Control.BtnCheckBox GetCheckBoxFromEnum(GeneralCheckButtons button, Control.ControlCollection colSearch)
		{
			AlraLio.UI.Scalable.Control.BtnCheckBox checkBox = null;
			foreach (Control c in colSearch)
			{
				checkBox = c as AlraLio.UI.Scalable.Control.BtnCheckBox;
				if (checkBox != null)
				{
					if ((GeneralCheckButtons) checkBox.Tag == button)
						break;
					checkBox = null;
				}
			}
			return checkBox;
		}

		/// <summary>
		/// These tags are the only link between a button and its enum value, for both click
		/// reporting and lookup.
		/// </summary>
		private void SetButtonTags()
		{
			this.btnMinusDensity.Tag = GeneralCheckButtons.Density;
			this.btnMinusHue.Tag = GeneralCheckButtons.HueError;
			this.btnMinusGrayness.Tag = GeneralCheckButtons.Grayness;
			this.btnMinusPrintContrast.Tag = GeneralCheckButtons.PrintContrast;
			this.btnMinusGrayBalance.Tag = GeneralCheckButtons.GrayBalance;
			this.btnCalibrateNewJob.Tag = GeneralCheckButtons.CalibrateNewJob;

			// attach controls for easy loop access
			this.m_alButtons.Add(this.btnMinusDensity);
			this.m_alButtons.Add(this.btnMinusHue);
			this.m_alButtons.Add(this.btnMinusGrayness);
			this.m_alButtons.Add(this.btnMinusPrintContrast);
			this.m_alButtons.Add(this.btnMinusGrayBalance);
			this.m_alButtons.Add(this.btnCalibrateNewJob);
		}

		#endregion

		#region User Control Events

		/// <summary>
		/// Forwards the selected item as an object, so subscribers must cast it themselves.
		/// </summary>
		private void m_ctrlDeltaEListBox_ListBoxItemClickedEvent(object sender, System.EventArgs e)
		{
			this.OnDeltaEListBoxClick(this.m_ctrlDeltaEListBox.GetSelectedItem());
		}

		private void btnAutoVacShutdown_Click(object sender, System.EventArgs e)
		{
			this.OnCheckBoxAutoVacPressed(btnAutoVacShutdown.Selected);
		}

		/// <summary>
		/// The fValue argument is ignored and the control's current value is read instead.
		/// Convert.ToInt32 rounds to the nearest integer with ties to even, so 2.5 gives 2 and 3.5
		/// gives 4. The three handlers below convert the same way.
		/// </summary>
		private void btnAutoVacInterval_eValueChanged(float fValue)
		{
			float tempValue = this.btnAutoVacInterval.GetValue();
			this.OnAutoVacTimeOutInterval(Convert.ToInt32(tempValue));
		}

		private void btnCalibrationInterval_eValueChanged(float fValue)
		{
			float tempValue = this.btnCalibrationInterval.GetValue();
			this.OnCalibrationInterval(Convert.ToInt32(tempValue));
		}

		private void btnCalibrationSleep_eValueChanged(float fValue)
		{
			float tempValue = this.btnCalibrationSleep.GetValue();
			this.OnCalibrationSleep(Convert.ToInt32(tempValue));
		}

		private void btnNumberOfGraphs_eValueChanged(float fValue)
		{
			float tempValue = this.btnNumberOfGraphs.GetValue();
			this.OnNumberOfGraphsChanged(Convert.ToInt32(tempValue));
		}

		#endregion

      
		#endregion

		/// <summary>
		/// After MoreRequest fires, the button is deselected so it does not stay shown as pressed.
		/// </summary>
		private void m_btnMore_Click(object sender, EventArgs e)
		{
			GenericEventHandlerHelper.FireEvent( MoreRequest );
			m_btnMore.Selected = false;
		}

		/// <summary>
		/// Selecting this button clears the other one and reports AlralioFormer. Deselecting it
		/// reports Default, so both buttons off always means Default.
		/// </summary>
		private void OnBtnUseFormerAlralioStandard_Click(object sender, EventArgs e)
		{
			if (btnUseFormerAlralioStandard.Selected)
			{
				btnUseFormerGretagStandard.Selected = false;
				OnCalSpaceUpdatedBecauseOfButtonPress(ECalSpaceType.eCalSpaceTypeAlralioFormer);
			}
			else
			{
				OnCalSpaceUpdatedBecauseOfButtonPress(ECalSpaceType.eCalSpaceTypeDefault);
			}
		}

		/// <summary>
		/// Mirrors the handler above: selecting Gretag clears the Alralio button and reports
		/// GretagFormer, and deselecting it reports Default.
		/// </summary>
		private void OnBtnUseFormerGretagStandard_Click(object sender, EventArgs e)
		{
			if (btnUseFormerGretagStandard.Selected)
			{
				btnUseFormerAlralioStandard.Selected = false;
				OnCalSpaceUpdatedBecauseOfButtonPress(ECalSpaceType.eCalSpaceTypeGretagFormer);
			}
			else
			{
				OnCalSpaceUpdatedBecauseOfButtonPress(ECalSpaceType.eCalSpaceTypeDefault);
			}
		}
	}
}
