#pragma warning disable 1591

namespace PressToolOptionsEditor
{
    partial class DlgMeasurementLogging
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgMeasurementLogging));
            this.ColorBarAlignmentGroup = new AlraLio.UI.Scalable.Control.ScalableGroupBox();
            this.colorBarAlignmentRadioPanel = new ColorBarAlignment.ColorBarAlignmentRadioPanel();
            this.MeasurementLoggingGroup = new AlraLio.UI.Scalable.Control.ScalableGroupBox();
            this.m_removeOldLogFilesBtn = new AlraLio.UI.BtnLargeWidth();
            this.m_enableMeasurementLoggingLabel = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this.m_enableMeasurementLoggingCheck = new AlraLio.UI.Scalable.Control.BtnCheckBox();
            this.KMSSettingsGroup = new AlraLio.UI.Scalable.Control.ScalableGroupBox();
            this.m_btnBrowse = new AlraLio.UI.Scalable.Control.BtnKeyGray();
            this.m_KMSInboxDirectory = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this.KMSInboxDirectoryLabel = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this.m_gpbxAutoErrorDetection = new AlraLio.UI.Scalable.Control.ScalableGroupBox();
            this.scalableLabel2 = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this.m_ckbxErrorDetectionProduction = new AlraLio.UI.Scalable.Control.BtnCheckBox();
            this.scalableLabel1 = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this.m_ckbxErrorDetectionMR = new AlraLio.UI.Scalable.Control.BtnCheckBox();
            this.m_gpbxEditors = new AlraLio.UI.Scalable.Control.ScalableGroupBox();
            this.scalableLabel4 = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this.m_btnLaunchWizard = new AlraLio.UI.Scalable.Control.BtnCheckBox();
            this.ColorBarAlignmentGroup.SuspendLayout();
            this.MeasurementLoggingGroup.SuspendLayout();
            this.KMSSettingsGroup.SuspendLayout();
            this.m_gpbxAutoErrorDetection.SuspendLayout();
            this.m_gpbxEditors.SuspendLayout();
            this.SuspendLayout();
            // 
            // ColorBarAlignmentGroup
            // 
            this.ColorBarAlignmentGroup.Controls.Add(this.colorBarAlignmentRadioPanel);
            resources.ApplyResources(this.ColorBarAlignmentGroup, "ColorBarAlignmentGroup");
            this.ColorBarAlignmentGroup.ForeColor = System.Drawing.Color.Black;
            this.ColorBarAlignmentGroup.Name = "ColorBarAlignmentGroup";
            this.ColorBarAlignmentGroup.TabStop = false;
            this.ColorBarAlignmentGroup.AlraLioFontSize = AlraLio.UI.EFontSize.FS_MEDIUM;
            this.ColorBarAlignmentGroup.AlraLioFontType = AlraLio.UI.EFontType.FT_ENGLISH;
            // 
            // colorBarAlignmentRadioPanel
            // 
            this.colorBarAlignmentRadioPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.colorBarAlignmentRadioPanel.BackGroundImageSelected = null;
            this.colorBarAlignmentRadioPanel.BackGroundImageUnSelected = null;
            this.colorBarAlignmentRadioPanel.ForceAlignment = 3;
            resources.ApplyResources(this.colorBarAlignmentRadioPanel, "colorBarAlignmentRadioPanel");
            this.colorBarAlignmentRadioPanel.Name = "colorBarAlignmentRadioPanel";
            this.colorBarAlignmentRadioPanel.Selected = false;
            // 
            // MeasurementLoggingGroup
            // 
            this.MeasurementLoggingGroup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.MeasurementLoggingGroup.Controls.Add(this.m_removeOldLogFilesBtn);
            this.MeasurementLoggingGroup.Controls.Add(this.m_enableMeasurementLoggingLabel);
            this.MeasurementLoggingGroup.Controls.Add(this.m_enableMeasurementLoggingCheck);
            resources.ApplyResources(this.MeasurementLoggingGroup, "MeasurementLoggingGroup");
            this.MeasurementLoggingGroup.ForeColor = System.Drawing.Color.Black;
            this.MeasurementLoggingGroup.Name = "MeasurementLoggingGroup";
            this.MeasurementLoggingGroup.TabStop = false;
            this.MeasurementLoggingGroup.AlraLioFontSize = AlraLio.UI.EFontSize.FS_MEDIUM;
            this.MeasurementLoggingGroup.AlraLioFontType = AlraLio.UI.EFontType.FT_ENGLISH;
            // 
            // m_removeOldLogFilesBtn
            // 
            resources.ApplyResources(this.m_removeOldLogFilesBtn, "m_removeOldLogFilesBtn");
            this.m_removeOldLogFilesBtn.BackColor = System.Drawing.Color.Transparent;
            this.m_removeOldLogFilesBtn.ForeColor = System.Drawing.Color.White;
            this.m_removeOldLogFilesBtn.Icon = null;
            this.m_removeOldLogFilesBtn.IconLocation = new System.Drawing.Point(0, 0);
            this.m_removeOldLogFilesBtn.IconSize = new System.Drawing.Size(0, 0);
            this.m_removeOldLogFilesBtn.InActive = false;
            this.m_removeOldLogFilesBtn.Name = "m_removeOldLogFilesBtn";
            this.m_removeOldLogFilesBtn.Selected = false;
            this.m_removeOldLogFilesBtn.TextVerticalCentered = true;
            this.m_removeOldLogFilesBtn.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.m_removeOldLogFilesBtn.AlraLioFontSize = AlraLio.UI.EFontSize.FS_MEDIUM;
            this.m_removeOldLogFilesBtn.AlraLioFontStyle = AlraLio.UI.EFontStyle.FS_REGULAR;
            this.m_removeOldLogFilesBtn.AlraLioFontType = AlraLio.UI.EFontType.FT_ENGLISH;
            this.m_removeOldLogFilesBtn.Click += new System.EventHandler(this.m_removeOldLogFilesBtn_Click);
            // 
            // m_enableMeasurementLoggingLabel
            // 
            resources.ApplyResources(this.m_enableMeasurementLoggingLabel, "m_enableMeasurementLoggingLabel");
            this.m_enableMeasurementLoggingLabel.BackColor = System.Drawing.Color.Transparent;
            this.m_enableMeasurementLoggingLabel.BorderColor = System.Drawing.Color.Red;
            this.m_enableMeasurementLoggingLabel.CausesValidation = false;
            this.m_enableMeasurementLoggingLabel.ForeColor = System.Drawing.Color.Black;
            this.m_enableMeasurementLoggingLabel.Name = "m_enableMeasurementLoggingLabel";
            this.m_enableMeasurementLoggingLabel.PaintBorder = false;
            this.m_enableMeasurementLoggingLabel.AlraLioFontSize = AlraLio.UI.EFontSize.FS_MEDIUM;
            this.m_enableMeasurementLoggingLabel.AlraLioFontType = AlraLio.UI.EFontType.FT_ENGLISH;
            // 
            // m_enableMeasurementLoggingCheck
            // 
            resources.ApplyResources(this.m_enableMeasurementLoggingCheck, "m_enableMeasurementLoggingCheck");
            this.m_enableMeasurementLoggingCheck.BackColor = System.Drawing.Color.Transparent;
            this.m_enableMeasurementLoggingCheck.Icon = null;
            this.m_enableMeasurementLoggingCheck.IconLocation = new System.Drawing.Point(0, 0);
            this.m_enableMeasurementLoggingCheck.IconSize = new System.Drawing.Size(0, 0);
            this.m_enableMeasurementLoggingCheck.InActive = false;
            this.m_enableMeasurementLoggingCheck.Name = "m_enableMeasurementLoggingCheck";
            this.m_enableMeasurementLoggingCheck.Selected = false;
            this.m_enableMeasurementLoggingCheck.TextVerticalCentered = true;
            this.m_enableMeasurementLoggingCheck.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.m_enableMeasurementLoggingCheck.AlraLioFontSize = AlraLio.UI.EFontSize.FS_SMALL;
            this.m_enableMeasurementLoggingCheck.AlraLioFontStyle = AlraLio.UI.EFontStyle.FS_REGULAR;
            this.m_enableMeasurementLoggingCheck.AlraLioFontType = AlraLio.UI.EFontType.FT_ENGLISH;
            this.m_enableMeasurementLoggingCheck.Click += new System.EventHandler(this.m_enableMeasurementLoggingCheck_Click);
            // 
            // KMSSettingsGroup
            // 
            this.KMSSettingsGroup.Controls.Add(this.m_btnBrowse);
            this.KMSSettingsGroup.Controls.Add(this.m_KMSInboxDirectory);
            this.KMSSettingsGroup.Controls.Add(this.KMSInboxDirectoryLabel);
            resources.ApplyResources(this.KMSSettingsGroup, "KMSSettingsGroup");
            this.KMSSettingsGroup.ForeColor = System.Drawing.Color.Black;
            this.KMSSettingsGroup.Name = "KMSSettingsGroup";
            this.KMSSettingsGroup.TabStop = false;
            this.KMSSettingsGroup.AlraLioFontSize = AlraLio.UI.EFontSize.FS_MEDIUM;
            this.KMSSettingsGroup.AlraLioFontType = AlraLio.UI.EFontType.FT_ENGLISH;
            // 
            // m_btnBrowse
            // 
            resources.ApplyResources(this.m_btnBrowse, "m_btnBrowse");
            this.m_btnBrowse.BackColor = System.Drawing.Color.Transparent;
            this.m_btnBrowse.ForeColor = System.Drawing.Color.White;
            this.m_btnBrowse.Icon = null;
            this.m_btnBrowse.IconLocation = new System.Drawing.Point(0, 0);
            this.m_btnBrowse.IconSize = new System.Drawing.Size(0, 0);
            this.m_btnBrowse.InActive = false;
            this.m_btnBrowse.Name = "m_btnBrowse";
            this.m_btnBrowse.Selected = false;
            this.m_btnBrowse.TextVerticalCentered = true;
            this.m_btnBrowse.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.m_btnBrowse.AlraLioFontSize = AlraLio.UI.EFontSize.FS_XSMALL;
            this.m_btnBrowse.AlraLioFontStyle = AlraLio.UI.EFontStyle.FS_REGULAR;
            this.m_btnBrowse.AlraLioFontType = AlraLio.UI.EFontType.FT_ENGLISH;
            this.m_btnBrowse.Click += new System.EventHandler(this.m_browseButton_Click);
            // 
            // m_KMSInboxDirectory
            // 
            resources.ApplyResources(this.m_KMSInboxDirectory, "m_KMSInboxDirectory");
            this.m_KMSInboxDirectory.BackColor = System.Drawing.Color.Transparent;
            this.m_KMSInboxDirectory.BorderColor = System.Drawing.Color.Red;
            this.m_KMSInboxDirectory.CausesValidation = false;
            this.m_KMSInboxDirectory.ForeColor = System.Drawing.Color.Black;
            this.m_KMSInboxDirectory.Name = "m_KMSInboxDirectory";
            this.m_KMSInboxDirectory.PaintBorder = false;
            this.m_KMSInboxDirectory.AlraLioFontSize = AlraLio.UI.EFontSize.FS_MEDIUM;
            this.m_KMSInboxDirectory.AlraLioFontType = AlraLio.UI.EFontType.FT_ENGLISH;
            // 
            // KMSInboxDirectoryLabel
            // 
            resources.ApplyResources(this.KMSInboxDirectoryLabel, "KMSInboxDirectoryLabel");
            this.KMSInboxDirectoryLabel.BackColor = System.Drawing.Color.Transparent;
            this.KMSInboxDirectoryLabel.BorderColor = System.Drawing.Color.Red;
            this.KMSInboxDirectoryLabel.CausesValidation = false;
            this.KMSInboxDirectoryLabel.Name = "KMSInboxDirectoryLabel";
            this.KMSInboxDirectoryLabel.PaintBorder = false;
            this.KMSInboxDirectoryLabel.AlraLioFontSize = AlraLio.UI.EFontSize.FS_MEDIUM;
            this.KMSInboxDirectoryLabel.AlraLioFontType = AlraLio.UI.EFontType.FT_ENGLISH;
            // 
            // m_gpbxAutoErrorDetection
            // 
            this.m_gpbxAutoErrorDetection.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.m_gpbxAutoErrorDetection.Controls.Add(this.scalableLabel2);
            this.m_gpbxAutoErrorDetection.Controls.Add(this.m_ckbxErrorDetectionProduction);
            this.m_gpbxAutoErrorDetection.Controls.Add(this.scalableLabel1);
            this.m_gpbxAutoErrorDetection.Controls.Add(this.m_ckbxErrorDetectionMR);
            resources.ApplyResources(this.m_gpbxAutoErrorDetection, "m_gpbxAutoErrorDetection");
            this.m_gpbxAutoErrorDetection.ForeColor = System.Drawing.Color.Black;
            this.m_gpbxAutoErrorDetection.Name = "m_gpbxAutoErrorDetection";
            this.m_gpbxAutoErrorDetection.TabStop = false;
            this.m_gpbxAutoErrorDetection.AlraLioFontSize = AlraLio.UI.EFontSize.FS_MEDIUM;
            this.m_gpbxAutoErrorDetection.AlraLioFontType = AlraLio.UI.EFontType.FT_ENGLISH;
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
            this.scalableLabel2.AlraLioFontSize = AlraLio.UI.EFontSize.FS_MEDIUM;
            this.scalableLabel2.AlraLioFontType = AlraLio.UI.EFontType.FT_ENGLISH;
            // 
            // m_ckbxErrorDetectionProduction
            // 
            resources.ApplyResources(this.m_ckbxErrorDetectionProduction, "m_ckbxErrorDetectionProduction");
            this.m_ckbxErrorDetectionProduction.BackColor = System.Drawing.Color.Transparent;
            this.m_ckbxErrorDetectionProduction.Icon = null;
            this.m_ckbxErrorDetectionProduction.IconLocation = new System.Drawing.Point(0, 0);
            this.m_ckbxErrorDetectionProduction.IconSize = new System.Drawing.Size(0, 0);
            this.m_ckbxErrorDetectionProduction.InActive = false;
            this.m_ckbxErrorDetectionProduction.Name = "m_ckbxErrorDetectionProduction";
            this.m_ckbxErrorDetectionProduction.Selected = false;
            this.m_ckbxErrorDetectionProduction.TextVerticalCentered = true;
            this.m_ckbxErrorDetectionProduction.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.m_ckbxErrorDetectionProduction.AlraLioFontSize = AlraLio.UI.EFontSize.FS_SMALL;
            this.m_ckbxErrorDetectionProduction.AlraLioFontStyle = AlraLio.UI.EFontStyle.FS_REGULAR;
            this.m_ckbxErrorDetectionProduction.AlraLioFontType = AlraLio.UI.EFontType.FT_ENGLISH;
            this.m_ckbxErrorDetectionProduction.Click += new System.EventHandler(this.OnErrorDetectionProductionClicked);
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
            this.scalableLabel1.AlraLioFontSize = AlraLio.UI.EFontSize.FS_MEDIUM;
            this.scalableLabel1.AlraLioFontType = AlraLio.UI.EFontType.FT_ENGLISH;
            // 
            // m_ckbxErrorDetectionMR
            // 
            resources.ApplyResources(this.m_ckbxErrorDetectionMR, "m_ckbxErrorDetectionMR");
            this.m_ckbxErrorDetectionMR.BackColor = System.Drawing.Color.Transparent;
            this.m_ckbxErrorDetectionMR.Icon = null;
            this.m_ckbxErrorDetectionMR.IconLocation = new System.Drawing.Point(0, 0);
            this.m_ckbxErrorDetectionMR.IconSize = new System.Drawing.Size(0, 0);
            this.m_ckbxErrorDetectionMR.InActive = false;
            this.m_ckbxErrorDetectionMR.Name = "m_ckbxErrorDetectionMR";
            this.m_ckbxErrorDetectionMR.Selected = false;
            this.m_ckbxErrorDetectionMR.TextVerticalCentered = true;
            this.m_ckbxErrorDetectionMR.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.m_ckbxErrorDetectionMR.AlraLioFontSize = AlraLio.UI.EFontSize.FS_SMALL;
            this.m_ckbxErrorDetectionMR.AlraLioFontStyle = AlraLio.UI.EFontStyle.FS_REGULAR;
            this.m_ckbxErrorDetectionMR.AlraLioFontType = AlraLio.UI.EFontType.FT_ENGLISH;
            this.m_ckbxErrorDetectionMR.Click += new System.EventHandler(this.OnErrorDetectionMakeReadyClicked);
            // 
            // m_gpbxEditors
            // 
            this.m_gpbxEditors.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.m_gpbxEditors.Controls.Add(this.scalableLabel4);
            this.m_gpbxEditors.Controls.Add(this.m_btnLaunchWizard);
            resources.ApplyResources(this.m_gpbxEditors, "m_gpbxEditors");
            this.m_gpbxEditors.ForeColor = System.Drawing.Color.Black;
            this.m_gpbxEditors.Name = "m_gpbxEditors";
            this.m_gpbxEditors.TabStop = false;
            this.m_gpbxEditors.AlraLioFontSize = AlraLio.UI.EFontSize.FS_MEDIUM;
            this.m_gpbxEditors.AlraLioFontType = AlraLio.UI.EFontType.FT_ENGLISH;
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
            this.scalableLabel4.AlraLioFontSize = AlraLio.UI.EFontSize.FS_MEDIUM;
            this.scalableLabel4.AlraLioFontType = AlraLio.UI.EFontType.FT_ENGLISH;
            // 
            // m_btnLaunchWizard
            // 
            resources.ApplyResources(this.m_btnLaunchWizard, "m_btnLaunchWizard");
            this.m_btnLaunchWizard.BackColor = System.Drawing.Color.Transparent;
            this.m_btnLaunchWizard.Icon = null;
            this.m_btnLaunchWizard.IconLocation = new System.Drawing.Point(0, 0);
            this.m_btnLaunchWizard.IconSize = new System.Drawing.Size(0, 0);
            this.m_btnLaunchWizard.InActive = false;
            this.m_btnLaunchWizard.Name = "m_btnLaunchWizard";
            this.m_btnLaunchWizard.Selected = false;
            this.m_btnLaunchWizard.TextVerticalCentered = true;
            this.m_btnLaunchWizard.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.m_btnLaunchWizard.AlraLioFontSize = AlraLio.UI.EFontSize.FS_SMALL;
            this.m_btnLaunchWizard.AlraLioFontStyle = AlraLio.UI.EFontStyle.FS_REGULAR;
            this.m_btnLaunchWizard.AlraLioFontType = AlraLio.UI.EFontType.FT_ENGLISH;
            this.m_btnLaunchWizard.Click += new System.EventHandler(this.OnLaunchWizardClicked);
            // 
            // DlgMeasurementLogging
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_gpbxEditors);
            this.Controls.Add(this.m_gpbxAutoErrorDetection);
            this.Controls.Add(this.KMSSettingsGroup);
            this.Controls.Add(this.MeasurementLoggingGroup);
            this.Controls.Add(this.ColorBarAlignmentGroup);
            this.Name = "DlgMeasurementLogging";
            this.TransparencyKey = System.Drawing.Color.Red;
            this.Controls.SetChildIndex(this.ColorBarAlignmentGroup, 0);
            this.Controls.SetChildIndex(this.m_btnClose, 0);
            this.Controls.SetChildIndex(this.m_lblClose, 0);
            this.Controls.SetChildIndex(this.m_btnCancel, 0);
            this.Controls.SetChildIndex(this.m_lblCancel, 0);
            this.Controls.SetChildIndex(this.MeasurementLoggingGroup, 0);
            this.Controls.SetChildIndex(this.KMSSettingsGroup, 0);
            this.Controls.SetChildIndex(this.m_gpbxAutoErrorDetection, 0);
            this.Controls.SetChildIndex(this.m_gpbxEditors, 0);
            this.ColorBarAlignmentGroup.ResumeLayout(false);
            this.MeasurementLoggingGroup.ResumeLayout(false);
            this.KMSSettingsGroup.ResumeLayout(false);
            this.KMSSettingsGroup.PerformLayout();
            this.m_gpbxAutoErrorDetection.ResumeLayout(false);
            this.m_gpbxEditors.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private AlraLio.UI.Scalable.Control.ScalableGroupBox ColorBarAlignmentGroup;
        private AlraLio.UI.Scalable.Control.ScalableGroupBox MeasurementLoggingGroup;
        private AlraLio.UI.BtnLargeWidth m_removeOldLogFilesBtn;
        private AlraLio.UI.Scalable.Control.ScalableLabel m_enableMeasurementLoggingLabel;
        private AlraLio.UI.Scalable.Control.BtnCheckBox m_enableMeasurementLoggingCheck;
        private AlraLio.UI.Scalable.Control.ScalableGroupBox KMSSettingsGroup;
        private AlraLio.UI.Scalable.Control.ScalableLabel KMSInboxDirectoryLabel;
        private AlraLio.UI.Scalable.Control.ScalableLabel m_KMSInboxDirectory;
        private AlraLio.UI.Scalable.Control.BtnKeyGray m_btnBrowse;
        private ColorBarAlignment.ColorBarAlignmentRadioPanel colorBarAlignmentRadioPanel;
        private AlraLio.UI.Scalable.Control.ScalableGroupBox m_gpbxAutoErrorDetection;
        private AlraLio.UI.Scalable.Control.ScalableLabel scalableLabel2;
        private AlraLio.UI.Scalable.Control.BtnCheckBox m_ckbxErrorDetectionProduction;
        private AlraLio.UI.Scalable.Control.ScalableLabel scalableLabel1;
        private AlraLio.UI.Scalable.Control.BtnCheckBox m_ckbxErrorDetectionMR;
        private AlraLio.UI.Scalable.Control.ScalableGroupBox m_gpbxEditors;
        private AlraLio.UI.Scalable.Control.ScalableLabel scalableLabel4;
        private AlraLio.UI.Scalable.Control.BtnCheckBox m_btnLaunchWizard;
    }
}
#pragma warning restore 1591
