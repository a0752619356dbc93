namespace PressToolOptionsEditor.PostScan
{
	partial class PnlPostScanView
	{
		private System.ComponentModel.IContainer components;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PnlPostScanView));
			this.scalableGroupBox1 = new AlraLio.UI.Scalable.Control.ScalableGroupBox();
			this.m_SDFGroup = new AlraLio.UI.Scalable.Control.ScalableGroupBox();
			this.btnUseProjectJobNameBrowse = new AlraLio.UI.Scalable.Control.BtnKeyGray();
			this.btnFixByFileNameBrowse = new AlraLio.UI.Scalable.Control.BtnKeyGray();
			this.lblUseProjectJobName = new AlraLio.UI.Scalable.Control.ScalableLabel();
			this.lblFixedByFileName = new AlraLio.UI.Scalable.Control.ScalableLabel();
			this.m_rdoFixedFileName = new AlraLio.UI.Scalable.Control.BtnRadio();
			this.m_rdoUseProject = new AlraLio.UI.Scalable.Control.BtnRadio();
			this.scalableLabel3 = new AlraLio.UI.Scalable.Control.ScalableLabel();
			this.scalableLabel4 = new AlraLio.UI.Scalable.Control.ScalableLabel();
			this.scalableLabel5 = new AlraLio.UI.Scalable.Control.ScalableLabel();
			this.btnAppend = new BtnCheckBoxINI();
			this.btnPrintStartMode = new BtnCheckBoxINI();
			this.scalableLabel11 = new AlraLio.UI.Scalable.Control.ScalableLabel();
			this.scalableLabel1 = new AlraLio.UI.Scalable.Control.ScalableLabel();
			this.btnCreateSDF = new BtnCheckBoxINI();
			this.scalableGroupBox2 = new AlraLio.UI.Scalable.Control.ScalableGroupBox();
			this.lblTVFFileName = new AlraLio.UI.Scalable.Control.ScalableLabel();
			this.btnBrowseTVF = new AlraLio.UI.Scalable.Control.BtnKeyGray();
			this.lblSVFFileName = new AlraLio.UI.Scalable.Control.ScalableLabel();
			this.btnBrowseSVF = new AlraLio.UI.Scalable.Control.BtnKeyGray();
			this.lblTVFFile = new AlraLio.UI.Scalable.Control.ScalableLabel();
			this.btnCreateTargetValueFile = new BtnCheckBoxINI();
			this.scalableLabel6 = new AlraLio.UI.Scalable.Control.ScalableLabel();
			this.btnCreateScanValueFile = new BtnCheckBoxINI();
			this.lblCLFOnAfterScan = new AlraLio.UI.Scalable.Control.ScalableLabel();
			this.btnIsCLFOnAfterScan = new BtnCheckBoxINI();
			this.scalableLabel2 = new AlraLio.UI.Scalable.Control.ScalableLabel();
			this.scalableTextBox3 = new AlraLio.UI.Scalable.Control.ScalableTextBox();
			this.GroupBoxCLF = new AlraLio.UI.Scalable.Control.ScalableGroupBox();
			this.lblLaunchClosedLoopAfterTargetChange = new AlraLio.UI.Scalable.Control.ScalableLabel();
			this.ckbx_LaunchClosedLoopAfterChange = new BtnCheckBoxINI();
			this.lblCLCFileName = new AlraLio.UI.Scalable.Control.ScalableLabel();
			this.scalableGroupBox1.SuspendLayout();
			this.m_SDFGroup.SuspendLayout();
			this.scalableGroupBox2.SuspendLayout();
			this.GroupBoxCLF.SuspendLayout();
			this.SuspendLayout();
			// 
			// scalableGroupBox1
			// 
			resources.ApplyResources(this.scalableGroupBox1, "scalableGroupBox1");
			this.scalableGroupBox1.Controls.Add(this.m_SDFGroup);
			this.scalableGroupBox1.Controls.Add(this.scalableLabel1);
			this.scalableGroupBox1.Controls.Add(this.btnCreateSDF);
			this.scalableGroupBox1.Name = "scalableGroupBox1";
			this.scalableGroupBox1.TabStop = false;
			this.scalableGroupBox1.AlraLioFontSize = ((AlraLio.UI.EFontSize)(7));
			this.scalableGroupBox1.AlraLioFontType = ((AlraLio.UI.EFontType)(0));
			// 
			// m_SDFGroup
			// 
			resources.ApplyResources(this.m_SDFGroup, "m_SDFGroup");
			this.m_SDFGroup.Controls.Add(this.btnUseProjectJobNameBrowse);
			this.m_SDFGroup.Controls.Add(this.btnFixByFileNameBrowse);
			this.m_SDFGroup.Controls.Add(this.lblUseProjectJobName);
			this.m_SDFGroup.Controls.Add(this.lblFixedByFileName);
			this.m_SDFGroup.Controls.Add(this.m_rdoFixedFileName);
			this.m_SDFGroup.Controls.Add(this.m_rdoUseProject);
			this.m_SDFGroup.Controls.Add(this.scalableLabel3);
			this.m_SDFGroup.Controls.Add(this.scalableLabel4);
			this.m_SDFGroup.Controls.Add(this.scalableLabel5);
			this.m_SDFGroup.Controls.Add(this.btnAppend);
			this.m_SDFGroup.Controls.Add(this.btnPrintStartMode);
			this.m_SDFGroup.Controls.Add(this.scalableLabel11);
			this.m_SDFGroup.Name = "m_SDFGroup";
			this.m_SDFGroup.TabStop = false;
			this.m_SDFGroup.AlraLioFontSize = ((AlraLio.UI.EFontSize)(7));
			this.m_SDFGroup.AlraLioFontType = ((AlraLio.UI.EFontType)(0));
			// 
			// btnUseProjectJobNameBrowse
			// 
			resources.ApplyResources(this.btnUseProjectJobNameBrowse, "btnUseProjectJobNameBrowse");
			this.btnUseProjectJobNameBrowse.BackColor = System.Drawing.Color.Transparent;
			this.btnUseProjectJobNameBrowse.ForeColor = System.Drawing.Color.White;
			this.btnUseProjectJobNameBrowse.Icon = null;
			this.btnUseProjectJobNameBrowse.IconLocation = new System.Drawing.Point(0, 0);
			this.btnUseProjectJobNameBrowse.IconSize = new System.Drawing.Size(0, 0);
			this.btnUseProjectJobNameBrowse.InActive = false;
			this.btnUseProjectJobNameBrowse.Name = "btnUseProjectJobNameBrowse";
			this.btnUseProjectJobNameBrowse.Selected = false;
			this.btnUseProjectJobNameBrowse.TransparentColor = System.Drawing.Color.FromArgb(255, 0, 0);
			this.btnUseProjectJobNameBrowse.AlraLioFontSize = ((AlraLio.UI.EFontSize)(4));
			this.btnUseProjectJobNameBrowse.AlraLioFontStyle = ((AlraLio.UI.EFontStyle)(0));
			this.btnUseProjectJobNameBrowse.AlraLioFontType = ((AlraLio.UI.EFontType)(0));
			this.btnUseProjectJobNameBrowse.Click += new System.EventHandler(this.btnUseProjectJobNameBrowse_Click);
			// 
			// btnFixByFileNameBrowse
			// 
			resources.ApplyResources(this.btnFixByFileNameBrowse, "btnFixByFileNameBrowse");
			this.btnFixByFileNameBrowse.BackColor = System.Drawing.Color.Transparent;
			this.btnFixByFileNameBrowse.ForeColor = System.Drawing.Color.White;
			this.btnFixByFileNameBrowse.Icon = null;
			this.btnFixByFileNameBrowse.IconLocation = new System.Drawing.Point(0, 0);
			this.btnFixByFileNameBrowse.IconSize = new System.Drawing.Size(0, 0);
			this.btnFixByFileNameBrowse.InActive = false;
			this.btnFixByFileNameBrowse.Name = "btnFixByFileNameBrowse";
			this.btnFixByFileNameBrowse.Selected = false;
			this.btnFixByFileNameBrowse.TransparentColor = System.Drawing.Color.FromArgb(255, 0, 0);
			this.btnFixByFileNameBrowse.AlraLioFontSize = ((AlraLio.UI.EFontSize)(4));
			this.btnFixByFileNameBrowse.AlraLioFontStyle = ((AlraLio.UI.EFontStyle)(0));
			this.btnFixByFileNameBrowse.AlraLioFontType = ((AlraLio.UI.EFontType)(0));
			this.btnFixByFileNameBrowse.Click += new System.EventHandler(this.btnFixByFileNameBrowse_Click);
			// 
			// lblUseProjectJobName
			// 
			resources.ApplyResources(this.lblUseProjectJobName, "lblUseProjectJobName");
			this.lblUseProjectJobName.BackColor = System.Drawing.Color.FromArgb(205, 205, 205);
			this.lblUseProjectJobName.BorderColor = System.Drawing.Color.Red;
			this.lblUseProjectJobName.CausesValidation = false;
			this.lblUseProjectJobName.ForeColor = System.Drawing.Color.Black;
			this.lblUseProjectJobName.Name = "lblUseProjectJobName";
			this.lblUseProjectJobName.PaintBorder = false;
			this.lblUseProjectJobName.AlraLioFontSize = ((AlraLio.UI.EFontSize)(6));
			this.lblUseProjectJobName.AlraLioFontType = ((AlraLio.UI.EFontType)(0));
			// 
			// lblFixedByFileName
			// 
			resources.ApplyResources(this.lblFixedByFileName, "lblFixedByFileName");
			this.lblFixedByFileName.BackColor = System.Drawing.Color.FromArgb(205, 205, 205);
			this.lblFixedByFileName.BorderColor = System.Drawing.Color.Red;
			this.lblFixedByFileName.CausesValidation = false;
			this.lblFixedByFileName.ForeColor = System.Drawing.Color.Black;
			this.lblFixedByFileName.Name = "lblFixedByFileName";
			this.lblFixedByFileName.PaintBorder = false;
			this.lblFixedByFileName.AlraLioFontSize = ((AlraLio.UI.EFontSize)(6));
			this.lblFixedByFileName.AlraLioFontType = ((AlraLio.UI.EFontType)(0));
			// 
			// m_rdoFixedFileName
			// 
			resources.ApplyResources(this.m_rdoFixedFileName, "m_rdoFixedFileName");
			this.m_rdoFixedFileName.BackColor = System.Drawing.Color.Transparent;
			this.m_rdoFixedFileName.Icon = null;
			this.m_rdoFixedFileName.IconLocation = new System.Drawing.Point(0, 0);
			this.m_rdoFixedFileName.IconSize = new System.Drawing.Size(0, 0);
			this.m_rdoFixedFileName.InActive = false;
			this.m_rdoFixedFileName.Name = "m_rdoFixedFileName";
			this.m_rdoFixedFileName.Selected = false;
			this.m_rdoFixedFileName.TransparentColor = System.Drawing.Color.FromArgb(255, 0, 0);
			this.m_rdoFixedFileName.AlraLioFontSize = ((AlraLio.UI.EFontSize)(7));
			this.m_rdoFixedFileName.AlraLioFontStyle = ((AlraLio.UI.EFontStyle)(0));
			this.m_rdoFixedFileName.AlraLioFontType = ((AlraLio.UI.EFontType)(0));
			this.m_rdoFixedFileName.Click += new System.EventHandler(this.m_rdoFixedFileName_Click);
			// 
			// m_rdoUseProject
			// 
			resources.ApplyResources(this.m_rdoUseProject, "m_rdoUseProject");
			this.m_rdoUseProject.BackColor = System.Drawing.Color.Transparent;
			this.m_rdoUseProject.Icon = null;
			this.m_rdoUseProject.IconLocation = new System.Drawing.Point(0, 0);
			this.m_rdoUseProject.IconSize = new System.Drawing.Size(0, 0);
			this.m_rdoUseProject.InActive = false;
			this.m_rdoUseProject.Name = "m_rdoUseProject";
			this.m_rdoUseProject.Selected = false;
			this.m_rdoUseProject.TransparentColor = System.Drawing.Color.FromArgb(255, 0, 0);
			this.m_rdoUseProject.AlraLioFontSize = ((AlraLio.UI.EFontSize)(7));
			this.m_rdoUseProject.AlraLioFontStyle = ((AlraLio.UI.EFontStyle)(0));
			this.m_rdoUseProject.AlraLioFontType = ((AlraLio.UI.EFontType)(0));
			this.m_rdoUseProject.Click += new System.EventHandler(this.m_rdoUseProject_Click);
			// 
			// scalableLabel3
			// 
			resources.ApplyResources(this.scalableLabel3, "scalableLabel3");
			this.scalableLabel3.BackColor = System.Drawing.Color.FromArgb(205, 205, 205);
			this.scalableLabel3.BorderColor = System.Drawing.Color.Red;
			this.scalableLabel3.CausesValidation = false;
			this.scalableLabel3.ForeColor = System.Drawing.Color.Black;
			this.scalableLabel3.Name = "scalableLabel3";
			this.scalableLabel3.PaintBorder = false;
			this.scalableLabel3.AlraLioFontSize = ((AlraLio.UI.EFontSize)(7));
			this.scalableLabel3.AlraLioFontType = ((AlraLio.UI.EFontType)(0));
			// 
			// scalableLabel4
			// 
			resources.ApplyResources(this.scalableLabel4, "scalableLabel4");
			this.scalableLabel4.BackColor = System.Drawing.Color.FromArgb(205, 205, 205);
			this.scalableLabel4.BorderColor = System.Drawing.Color.Red;
			this.scalableLabel4.CausesValidation = false;
			this.scalableLabel4.ForeColor = System.Drawing.Color.Black;
			this.scalableLabel4.Name = "scalableLabel4";
			this.scalableLabel4.PaintBorder = false;
			this.scalableLabel4.AlraLioFontSize = ((AlraLio.UI.EFontSize)(7));
			this.scalableLabel4.AlraLioFontType = ((AlraLio.UI.EFontType)(0));
			// 
			// scalableLabel5
			// 
			resources.ApplyResources(this.scalableLabel5, "scalableLabel5");
			this.scalableLabel5.BackColor = System.Drawing.Color.FromArgb(205, 205, 205);
			this.scalableLabel5.BorderColor = System.Drawing.Color.Red;
			this.scalableLabel5.CausesValidation = false;
			this.scalableLabel5.ForeColor = System.Drawing.Color.Black;
			this.scalableLabel5.Name = "scalableLabel5";
			this.scalableLabel5.PaintBorder = false;
			this.scalableLabel5.AlraLioFontSize = ((AlraLio.UI.EFontSize)(7));
			this.scalableLabel5.AlraLioFontType = ((AlraLio.UI.EFontType)(0));
			// 
			// btnAppend
			// 
			resources.ApplyResources(this.btnAppend, "btnAppend");
			this.btnAppend.BackColor = System.Drawing.Color.FromArgb(205, 205, 205);
			this.btnAppend.Default = false;
			this.btnAppend.Icon = null;
			this.btnAppend.IconLocation = new System.Drawing.Point(0, 0);
			this.btnAppend.IconSize = new System.Drawing.Size(0, 0);
			this.btnAppend.InActive = false;
			this.btnAppend.Key = "IsSDFAppendMode";
			this.btnAppend.Name = "btnAppend";
			this.btnAppend.Section = "OutputFileGeneration";
			this.btnAppend.Selected = false;
			this.btnAppend.TransparentColor = System.Drawing.Color.FromArgb(255, 0, 0);
			this.btnAppend.AlraLioFontSize = ((AlraLio.UI.EFontSize)(0));
			this.btnAppend.AlraLioFontStyle = ((AlraLio.UI.EFontStyle)(0));
			this.btnAppend.AlraLioFontType = ((AlraLio.UI.EFontType)(0));
			this.btnAppend.Click += new System.EventHandler(this.btnSingleSampleSingleAttribute_Click);
			// 
			// btnPrintStartMode
			// 
			resources.ApplyResources(this.btnPrintStartMode, "btnPrintStartMode");
			this.btnPrintStartMode.BackColor = System.Drawing.Color.FromArgb(205, 205, 205);
			this.btnPrintStartMode.Default = false;
			this.btnPrintStartMode.Icon = null;
			this.btnPrintStartMode.IconLocation = new System.Drawing.Point(0, 0);
			this.btnPrintStartMode.IconSize = new System.Drawing.Size(0, 0);
			this.btnPrintStartMode.InActive = false;
			this.btnPrintStartMode.Key = "IsSDFPrintStartMode";
			this.btnPrintStartMode.Name = "btnPrintStartMode";
			this.btnPrintStartMode.Section = "OutputFileGeneration";
			this.btnPrintStartMode.Selected = false;
			this.btnPrintStartMode.TransparentColor = System.Drawing.Color.FromArgb(255, 0, 0);
			this.btnPrintStartMode.AlraLioFontSize = ((AlraLio.UI.EFontSize)(0));
			this.btnPrintStartMode.AlraLioFontStyle = ((AlraLio.UI.EFontStyle)(0));
			this.btnPrintStartMode.AlraLioFontType = ((AlraLio.UI.EFontType)(0));
			this.btnPrintStartMode.Click += new System.EventHandler(this.btnSingleSampleSingleAttribute_Click);
			// 
			// scalableLabel11
			// 
			resources.ApplyResources(this.scalableLabel11, "scalableLabel11");
			this.scalableLabel11.BackColor = System.Drawing.Color.FromArgb(205, 205, 205);
			this.scalableLabel11.BorderColor = System.Drawing.Color.Red;
			this.scalableLabel11.CausesValidation = false;
			this.scalableLabel11.ForeColor = System.Drawing.Color.Black;
			this.scalableLabel11.Name = "scalableLabel11";
			this.scalableLabel11.PaintBorder = false;
			this.scalableLabel11.AlraLioFontSize = ((AlraLio.UI.EFontSize)(7));
			this.scalableLabel11.AlraLioFontType = ((AlraLio.UI.EFontType)(0));
			// 
			// scalableLabel1
			// 
			resources.ApplyResources(this.scalableLabel1, "scalableLabel1");
			this.scalableLabel1.BackColor = System.Drawing.Color.FromArgb(205, 205, 205);
			this.scalableLabel1.BorderColor = System.Drawing.Color.Red;
			this.scalableLabel1.CausesValidation = false;
			this.scalableLabel1.ForeColor = System.Drawing.Color.Black;
			this.scalableLabel1.Name = "scalableLabel1";
			this.scalableLabel1.PaintBorder = false;
			this.scalableLabel1.AlraLioFontSize = ((AlraLio.UI.EFontSize)(7));
			this.scalableLabel1.AlraLioFontType = ((AlraLio.UI.EFontType)(0));
			// 
			// btnCreateSDF
			// 
			resources.ApplyResources(this.btnCreateSDF, "btnCreateSDF");
			this.btnCreateSDF.BackColor = System.Drawing.Color.FromArgb(205, 205, 205);
			this.btnCreateSDF.Default = false;
			this.btnCreateSDF.Icon = null;
			this.btnCreateSDF.IconLocation = new System.Drawing.Point(0, 0);
			this.btnCreateSDF.IconSize = new System.Drawing.Size(0, 0);
			this.btnCreateSDF.InActive = false;
			this.btnCreateSDF.Key = "IsSDFOnAfterScan";
			this.btnCreateSDF.Name = "btnCreateSDF";
			this.btnCreateSDF.Section = "OutputFileGeneration";
			this.btnCreateSDF.Selected = false;
			this.btnCreateSDF.TransparentColor = System.Drawing.Color.FromArgb(255, 0, 0);
			this.btnCreateSDF.AlraLioFontSize = ((AlraLio.UI.EFontSize)(0));
			this.btnCreateSDF.AlraLioFontStyle = ((AlraLio.UI.EFontStyle)(0));
			this.btnCreateSDF.AlraLioFontType = ((AlraLio.UI.EFontType)(0));
			this.btnCreateSDF.Click += new System.EventHandler(this.btnCreateSDF_Click);
			// 
			// scalableGroupBox2
			// 
			resources.ApplyResources(this.scalableGroupBox2, "scalableGroupBox2");
			this.scalableGroupBox2.Controls.Add(this.lblTVFFileName);
			this.scalableGroupBox2.Controls.Add(this.btnBrowseTVF);
			this.scalableGroupBox2.Controls.Add(this.lblSVFFileName);
			this.scalableGroupBox2.Controls.Add(this.btnBrowseSVF);
			this.scalableGroupBox2.Controls.Add(this.lblTVFFile);
			this.scalableGroupBox2.Controls.Add(this.btnCreateTargetValueFile);
			this.scalableGroupBox2.Controls.Add(this.scalableLabel6);
			this.scalableGroupBox2.Controls.Add(this.btnCreateScanValueFile);
			this.scalableGroupBox2.Name = "scalableGroupBox2";
			this.scalableGroupBox2.TabStop = false;
			this.scalableGroupBox2.AlraLioFontSize = ((AlraLio.UI.EFontSize)(7));
			this.scalableGroupBox2.AlraLioFontType = ((AlraLio.UI.EFontType)(0));
			// 
			// lblTVFFileName
			// 
			resources.ApplyResources(this.lblTVFFileName, "lblTVFFileName");
			this.lblTVFFileName.BackColor = System.Drawing.Color.FromArgb(205, 205, 205);
			this.lblTVFFileName.BorderColor = System.Drawing.Color.Red;
			this.lblTVFFileName.CausesValidation = false;
			this.lblTVFFileName.ForeColor = System.Drawing.Color.Black;
			this.lblTVFFileName.Name = "lblTVFFileName";
			this.lblTVFFileName.PaintBorder = false;
			this.lblTVFFileName.AlraLioFontSize = ((AlraLio.UI.EFontSize)(6));
			this.lblTVFFileName.AlraLioFontType = ((AlraLio.UI.EFontType)(0));
			// 
			// btnBrowseTVF
			// 
			resources.ApplyResources(this.btnBrowseTVF, "btnBrowseTVF");
			this.btnBrowseTVF.BackColor = System.Drawing.Color.Transparent;
			this.btnBrowseTVF.ForeColor = System.Drawing.Color.White;
			this.btnBrowseTVF.Icon = null;
			this.btnBrowseTVF.IconLocation = new System.Drawing.Point(0, 0);
			this.btnBrowseTVF.IconSize = new System.Drawing.Size(0, 0);
			this.btnBrowseTVF.InActive = false;
			this.btnBrowseTVF.Name = "btnBrowseTVF";
			this.btnBrowseTVF.Selected = false;
			this.btnBrowseTVF.TransparentColor = System.Drawing.Color.FromArgb(255, 0, 0);
			this.btnBrowseTVF.AlraLioFontSize = ((AlraLio.UI.EFontSize)(4));
			this.btnBrowseTVF.AlraLioFontStyle = ((AlraLio.UI.EFontStyle)(0));
			this.btnBrowseTVF.AlraLioFontType = ((AlraLio.UI.EFontType)(0));
			this.btnBrowseTVF.Click += new System.EventHandler(this.btnBrowseTVF_Click);
			// 
			// lblSVFFileName
			// 
			resources.ApplyResources(this.lblSVFFileName, "lblSVFFileName");
			this.lblSVFFileName.BackColor = System.Drawing.Color.FromArgb(205, 205, 205);
			this.lblSVFFileName.BorderColor = System.Drawing.Color.Red;
			this.lblSVFFileName.CausesValidation = false;
			this.lblSVFFileName.ForeColor = System.Drawing.Color.Black;
			this.lblSVFFileName.Name = "lblSVFFileName";
			this.lblSVFFileName.PaintBorder = false;
			this.lblSVFFileName.AlraLioFontSize = ((AlraLio.UI.EFontSize)(6));
			this.lblSVFFileName.AlraLioFontType = ((AlraLio.UI.EFontType)(0));
			// 
			// btnBrowseSVF
			// 
			resources.ApplyResources(this.btnBrowseSVF, "btnBrowseSVF");
			this.btnBrowseSVF.BackColor = System.Drawing.Color.Transparent;
			this.btnBrowseSVF.ForeColor = System.Drawing.Color.White;
			this.btnBrowseSVF.Icon = null;
			this.btnBrowseSVF.IconLocation = new System.Drawing.Point(0, 0);
			this.btnBrowseSVF.IconSize = new System.Drawing.Size(0, 0);
			this.btnBrowseSVF.InActive = false;
			this.btnBrowseSVF.Name = "btnBrowseSVF";
			this.btnBrowseSVF.Selected = false;
			this.btnBrowseSVF.TransparentColor = System.Drawing.Color.FromArgb(255, 0, 0);
			this.btnBrowseSVF.AlraLioFontSize = ((AlraLio.UI.EFontSize)(4));
			this.btnBrowseSVF.AlraLioFontStyle = ((AlraLio.UI.EFontStyle)(0));
			this.btnBrowseSVF.AlraLioFontType = ((AlraLio.UI.EFontType)(0));
			this.btnBrowseSVF.Click += new System.EventHandler(this.btnBrowseSVF_Click);
			// 
			// lblTVFFile
			// 
			resources.ApplyResources(this.lblTVFFile, "lblTVFFile");
			this.lblTVFFile.BackColor = System.Drawing.Color.FromArgb(205, 205, 205);
			this.lblTVFFile.BorderColor = System.Drawing.Color.Red;
			this.lblTVFFile.CausesValidation = false;
			this.lblTVFFile.ForeColor = System.Drawing.Color.Black;
			this.lblTVFFile.Name = "lblTVFFile";
			this.lblTVFFile.PaintBorder = false;
			this.lblTVFFile.AlraLioFontSize = ((AlraLio.UI.EFontSize)(7));
			this.lblTVFFile.AlraLioFontType = ((AlraLio.UI.EFontType)(0));
			// 
			// btnCreateTargetValueFile
			// 
			resources.ApplyResources(this.btnCreateTargetValueFile, "btnCreateTargetValueFile");
			this.btnCreateTargetValueFile.BackColor = System.Drawing.Color.Transparent;
			this.btnCreateTargetValueFile.Default = false;
			this.btnCreateTargetValueFile.Icon = null;
			this.btnCreateTargetValueFile.IconLocation = new System.Drawing.Point(0, 0);
			this.btnCreateTargetValueFile.IconSize = new System.Drawing.Size(0, 0);
			this.btnCreateTargetValueFile.InActive = false;
			this.btnCreateTargetValueFile.Key = "IsTVFOnAfterScan";
			this.btnCreateTargetValueFile.Name = "btnCreateTargetValueFile";
			this.btnCreateTargetValueFile.Section = "OutputFileGeneration";
			this.btnCreateTargetValueFile.Selected = false;
			this.btnCreateTargetValueFile.TransparentColor = System.Drawing.Color.FromArgb(255, 0, 0);
			this.btnCreateTargetValueFile.AlraLioFontSize = ((AlraLio.UI.EFontSize)(0));
			this.btnCreateTargetValueFile.AlraLioFontStyle = ((AlraLio.UI.EFontStyle)(0));
			this.btnCreateTargetValueFile.AlraLioFontType = ((AlraLio.UI.EFontType)(0));
			this.btnCreateTargetValueFile.Click += new System.EventHandler(this.btnCreateTargetValueFile_Click);
			// 
			// scalableLabel6
			// 
			resources.ApplyResources(this.scalableLabel6, "scalableLabel6");
			this.scalableLabel6.BackColor = System.Drawing.Color.FromArgb(205, 205, 205);
			this.scalableLabel6.BorderColor = System.Drawing.Color.Red;
			this.scalableLabel6.CausesValidation = false;
			this.scalableLabel6.ForeColor = System.Drawing.Color.Black;
			this.scalableLabel6.Name = "scalableLabel6";
			this.scalableLabel6.PaintBorder = false;
			this.scalableLabel6.AlraLioFontSize = ((AlraLio.UI.EFontSize)(7));
			this.scalableLabel6.AlraLioFontType = ((AlraLio.UI.EFontType)(0));
			// 
			// btnCreateScanValueFile
			// 
			resources.ApplyResources(this.btnCreateScanValueFile, "btnCreateScanValueFile");
			this.btnCreateScanValueFile.BackColor = System.Drawing.Color.Transparent;
			this.btnCreateScanValueFile.Default = false;
			this.btnCreateScanValueFile.Icon = null;
			this.btnCreateScanValueFile.IconLocation = new System.Drawing.Point(0, 0);
			this.btnCreateScanValueFile.IconSize = new System.Drawing.Size(0, 0);
			this.btnCreateScanValueFile.InActive = false;
			this.btnCreateScanValueFile.Key = "IsSVFOnAfterScan";
			this.btnCreateScanValueFile.Name = "btnCreateScanValueFile";
			this.btnCreateScanValueFile.Section = "OutputFileGeneration";
			this.btnCreateScanValueFile.Selected = false;
			this.btnCreateScanValueFile.TransparentColor = System.Drawing.Color.FromArgb(255, 0, 0);
			this.btnCreateScanValueFile.AlraLioFontSize = ((AlraLio.UI.EFontSize)(0));
			this.btnCreateScanValueFile.AlraLioFontStyle = ((AlraLio.UI.EFontStyle)(0));
			this.btnCreateScanValueFile.AlraLioFontType = ((AlraLio.UI.EFontType)(0));
			this.btnCreateScanValueFile.Click += new System.EventHandler(this.btnCreateScanValueFile_Click);
			// 
			// lblCLFOnAfterScan
			// 
			resources.ApplyResources(this.lblCLFOnAfterScan, "lblCLFOnAfterScan");
			this.lblCLFOnAfterScan.BackColor = System.Drawing.Color.FromArgb(205, 205, 205);
			this.lblCLFOnAfterScan.BorderColor = System.Drawing.Color.Red;
			this.lblCLFOnAfterScan.CausesValidation = false;
			this.lblCLFOnAfterScan.ForeColor = System.Drawing.Color.Black;
			this.lblCLFOnAfterScan.Name = "lblCLFOnAfterScan";
			this.lblCLFOnAfterScan.PaintBorder = false;
			this.lblCLFOnAfterScan.AlraLioFontSize = ((AlraLio.UI.EFontSize)(7));
			this.lblCLFOnAfterScan.AlraLioFontType = ((AlraLio.UI.EFontType)(0));
			// 
			// btnIsCLFOnAfterScan
			// 
			resources.ApplyResources(this.btnIsCLFOnAfterScan, "btnIsCLFOnAfterScan");
			this.btnIsCLFOnAfterScan.BackColor = System.Drawing.Color.Transparent;
			this.btnIsCLFOnAfterScan.Default = false;
			this.btnIsCLFOnAfterScan.Icon = null;
			this.btnIsCLFOnAfterScan.IconLocation = new System.Drawing.Point(0, 0);
			this.btnIsCLFOnAfterScan.IconSize = new System.Drawing.Size(0, 0);
			this.btnIsCLFOnAfterScan.InActive = false;
			this.btnIsCLFOnAfterScan.Key = "IsCLFOnAfterScan";
			this.btnIsCLFOnAfterScan.Name = "btnIsCLFOnAfterScan";
			this.btnIsCLFOnAfterScan.Section = "OutputFileGeneration";
			this.btnIsCLFOnAfterScan.Selected = false;
			this.btnIsCLFOnAfterScan.TransparentColor = System.Drawing.Color.FromArgb(255, 0, 0);
			this.btnIsCLFOnAfterScan.AlraLioFontSize = ((AlraLio.UI.EFontSize)(0));
			this.btnIsCLFOnAfterScan.AlraLioFontStyle = ((AlraLio.UI.EFontStyle)(0));
			this.btnIsCLFOnAfterScan.AlraLioFontType = ((AlraLio.UI.EFontType)(0));
			this.btnIsCLFOnAfterScan.Click += new System.EventHandler(this.btnIsCLFOnAfterScan_Click);
			// 
			// scalableLabel2
			// 
			this.scalableLabel2.BackColor = System.Drawing.Color.Transparent;
			this.scalableLabel2.BorderColor = System.Drawing.Color.Red;
			this.scalableLabel2.CausesValidation = false;
			resources.ApplyResources(this.scalableLabel2, "scalableLabel2");
			this.scalableLabel2.Name = "scalableLabel2";
			this.scalableLabel2.PaintBorder = false;
			this.scalableLabel2.AlraLioFontSize = ((AlraLio.UI.EFontSize)(0));
			this.scalableLabel2.AlraLioFontType = ((AlraLio.UI.EFontType)(0));
			// 
			// scalableTextBox3
			// 
			resources.ApplyResources(this.scalableTextBox3, "scalableTextBox3");
			this.scalableTextBox3.IgnoreClick = false;
			this.scalableTextBox3.Name = "scalableTextBox3";
			this.scalableTextBox3.AlraLioFontSize = ((AlraLio.UI.EFontSize)(7));
			this.scalableTextBox3.AlraLioFontType = ((AlraLio.UI.EFontType)(0));
			// 
			// GroupBoxCLF
			// 
			resources.ApplyResources(this.GroupBoxCLF, "GroupBoxCLF");
			this.GroupBoxCLF.Controls.Add(this.lblLaunchClosedLoopAfterTargetChange);
			this.GroupBoxCLF.Controls.Add(this.ckbx_LaunchClosedLoopAfterChange);
			this.GroupBoxCLF.Controls.Add(this.btnIsCLFOnAfterScan);
			this.GroupBoxCLF.Controls.Add(this.lblCLFOnAfterScan);
			this.GroupBoxCLF.Name = "GroupBoxCLF";
			this.GroupBoxCLF.TabStop = false;
			this.GroupBoxCLF.AlraLioFontSize = ((AlraLio.UI.EFontSize)(0));
			this.GroupBoxCLF.AlraLioFontType = ((AlraLio.UI.EFontType)(0));
			// 
			// lblLaunchClosedLoopAfterTargetChange
			// 
			resources.ApplyResources(this.lblLaunchClosedLoopAfterTargetChange, "lblLaunchClosedLoopAfterTargetChange");
			this.lblLaunchClosedLoopAfterTargetChange.BackColor = System.Drawing.Color.FromArgb(205, 205, 205);
			this.lblLaunchClosedLoopAfterTargetChange.BorderColor = System.Drawing.Color.Red;
			this.lblLaunchClosedLoopAfterTargetChange.CausesValidation = false;
			this.lblLaunchClosedLoopAfterTargetChange.ForeColor = System.Drawing.Color.Black;
			this.lblLaunchClosedLoopAfterTargetChange.Name = "lblLaunchClosedLoopAfterTargetChange";
			this.lblLaunchClosedLoopAfterTargetChange.PaintBorder = false;
			this.lblLaunchClosedLoopAfterTargetChange.AlraLioFontSize = ((AlraLio.UI.EFontSize)(7));
			this.lblLaunchClosedLoopAfterTargetChange.AlraLioFontType = ((AlraLio.UI.EFontType)(0));
			// 
			// ckbx_LaunchClosedLoopAfterChange
			// 
			resources.ApplyResources(this.ckbx_LaunchClosedLoopAfterChange, "ckbx_LaunchClosedLoopAfterChange");
			this.ckbx_LaunchClosedLoopAfterChange.BackColor = System.Drawing.Color.Transparent;
			this.ckbx_LaunchClosedLoopAfterChange.Default = false;
			this.ckbx_LaunchClosedLoopAfterChange.Icon = null;
			this.ckbx_LaunchClosedLoopAfterChange.IconLocation = new System.Drawing.Point(0, 0);
			this.ckbx_LaunchClosedLoopAfterChange.IconSize = new System.Drawing.Size(0, 0);
			this.ckbx_LaunchClosedLoopAfterChange.InActive = false;
			this.ckbx_LaunchClosedLoopAfterChange.Key = "IsCLFOnAfterScan";
			this.ckbx_LaunchClosedLoopAfterChange.Name = "ckbx_LaunchClosedLoopAfterChange";
			this.ckbx_LaunchClosedLoopAfterChange.Section = "OutputFileGeneration";
			this.ckbx_LaunchClosedLoopAfterChange.Selected = false;
			this.ckbx_LaunchClosedLoopAfterChange.TransparentColor = System.Drawing.Color.FromArgb(255, 0, 0);
			this.ckbx_LaunchClosedLoopAfterChange.AlraLioFontSize = ((AlraLio.UI.EFontSize)(1));
			this.ckbx_LaunchClosedLoopAfterChange.AlraLioFontStyle = ((AlraLio.UI.EFontStyle)(0));
			this.ckbx_LaunchClosedLoopAfterChange.AlraLioFontType = ((AlraLio.UI.EFontType)(0));
			this.ckbx_LaunchClosedLoopAfterChange.Click += new System.EventHandler(this.onLaunchClosedLoopAfterChange_click);
			// 
			// lblCLCFileName
			// 
			this.lblCLCFileName.BackColor = System.Drawing.Color.Transparent;
			this.lblCLCFileName.BorderColor = System.Drawing.Color.Red;
			this.lblCLCFileName.CausesValidation = false;
			resources.ApplyResources(this.lblCLCFileName, "lblCLCFileName");
			this.lblCLCFileName.Name = "lblCLCFileName";
			this.lblCLCFileName.PaintBorder = false;
			this.lblCLCFileName.AlraLioFontSize = ((AlraLio.UI.EFontSize)(0));
			this.lblCLCFileName.AlraLioFontType = ((AlraLio.UI.EFontType)(0));
			// 
			// PnlPostScanView
			// 
			this.BackColor = System.Drawing.Color.FromArgb(205, 205, 205);
			this.Controls.Add(this.scalableGroupBox2);
			this.Controls.Add(this.scalableGroupBox1);
			this.Controls.Add(this.GroupBoxCLF);
			this.Name = "PnlPostScanView";
			resources.ApplyResources(this, "$this");
			this.scalableGroupBox1.ResumeLayout(false);
			this.m_SDFGroup.ResumeLayout(false);
			this.scalableGroupBox2.ResumeLayout(false);
			this.GroupBoxCLF.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		private AlraLio.UI.Scalable.Control.ScalableGroupBox scalableGroupBox1;
		private AlraLio.UI.Scalable.Control.ScalableLabel scalableLabel1;
		private AlraLio.UI.Scalable.Control.ScalableLabel scalableLabel3;
		private AlraLio.UI.Scalable.Control.BtnRadio m_rdoUseProject;
		private AlraLio.UI.Scalable.Control.ScalableLabel scalableLabel4;
		private AlraLio.UI.Scalable.Control.ScalableLabel scalableLabel5;
		private AlraLio.UI.Scalable.Control.ScalableGroupBox scalableGroupBox2;
		private AlraLio.UI.Scalable.Control.ScalableLabel scalableLabel6;
		private AlraLio.UI.Scalable.Control.ScalableTextBox scalableTextBox3;
		private BtnCheckBoxINI btnPrintStartMode;
		private BtnCheckBoxINI btnAppend;
		private AlraLio.UI.Scalable.Control.BtnRadio m_rdoFixedFileName;
		private AlraLio.UI.Scalable.Control.ScalableGroupBox m_SDFGroup;
		private BtnCheckBoxINI btnCreateSDF;
		private BtnCheckBoxINI btnCreateTargetValueFile;
		private BtnCheckBoxINI btnCreateScanValueFile;
		private AlraLio.UI.Scalable.Control.ScalableLabel scalableLabel11;
		private AlraLio.UI.Scalable.Control.ScalableLabel scalableLabel2;
		private BtnCheckBoxINI btnIsCLFOnAfterScan;
		private AlraLio.UI.Scalable.Control.ScalableLabel lblCLFOnAfterScan;
		private AlraLio.UI.Scalable.Control.ScalableLabel lblTVFFile;
		private AlraLio.UI.Scalable.Control.ScalableGroupBox GroupBoxCLF;
		private AlraLio.UI.Scalable.Control.BtnKeyGray btnBrowseSVF;
		private AlraLio.UI.Scalable.Control.ScalableLabel lblSVFFileName;
		private AlraLio.UI.Scalable.Control.BtnKeyGray btnBrowseTVF;
		private AlraLio.UI.Scalable.Control.ScalableLabel lblTVFFileName;
		private AlraLio.UI.Scalable.Control.ScalableLabel lblFixedByFileName;
		private AlraLio.UI.Scalable.Control.ScalableLabel lblUseProjectJobName;
		private AlraLio.UI.Scalable.Control.BtnKeyGray btnFixByFileNameBrowse;
		private AlraLio.UI.Scalable.Control.BtnKeyGray btnUseProjectJobNameBrowse;
		private AlraLio.UI.Scalable.Control.ScalableLabel lblCLCFileName;
		private AlraLio.UI.Scalable.Control.ScalableLabel lblLaunchClosedLoopAfterTargetChange;
		private BtnCheckBoxINI ckbx_LaunchClosedLoopAfterChange;
	}
}
