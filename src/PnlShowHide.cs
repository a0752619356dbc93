/*
 * Shows a panel of on/off toggle buttons, grouped by measurement kind, each tied to a section and
 * key. Toggle state flows both ways. A click on any toggle raises CheckBoxButtonClick with that
 * toggle's section, key and Selected value. The host pushes stored values back in through
 * PopulateButton, which finds toggles by section and key. The constructor must run
 * InitializeComponent before either path, since both use the fields it fills, and three setters
 * let the host hide whole groups.
 */
using System;
using System.Windows.Forms;
using AlraLio.UI.Scalable;
using AlraLio.UI.Scalable.Control;

namespace PressToolOptionsEditor
{
    /// <summary>
    /// Panel used to control which items are show or hide from the UI
    /// </summary>
    public class PnlShowHide : ScalablePanel, IPnlShowHide
    {
        #region Fields

        private ScalableGroupBox groupDensity;
        private ScalableLabel scalableLabel1;
        private ScalableLabel scalableLabel2;
        private ScalableLabel scalableLabel3;
        private ScalableLabel scalableLabel4;
        private ScalableLabel scalableLabel5;
        private ScalableLabel scalableLabel6;
        private ScalableGroupBox scalableGroupBox2;
        private ScalableLabel scalableLabel7;
        private ScalableGroupBox scalableGroupBox3;
        private ScalableLabel scalableLabel8;
        private ScalableGroupBox scalableGroupBox4;
        private ScalableLabel scalableLabel9;
        private ScalableLabel scalableLabel10;
        private ScalableGroupBox deltaEGroupBox;
        private ScalableLabel scalableLabel11;
        private ScalableLabel scalableLabel12;
        private ScalableGroupBox scalableGroupBox6;
        private ScalableLabel scalableLabel13;
        private ScalableGroupBox brightnessGroupBox;
        private ScalableLabel scalableLabel14;
        private ScalableGroupBox scalableGroupBox8;
        private ScalableLabel scalableLabel15;
        /// <summary>
        /// Each toggle is identified only by the Section and Key assigned in InitializeComponent.
        /// Two toggles with the same pair would both be set by PopulateButton and would look the
        /// same to event subscribers.
        /// </summary>
        private BtnCheckBoxINI btnDensityOverPrints;
        private BtnCheckBoxINI btnDensityTints;
        private BtnCheckBoxINI btnDensityPaper;
        private BtnCheckBoxINI btnDensityGrayBalance;
        private ScalableGroupBox groupHueError;
        private BtnCheckBoxINI btnHueOverPrints;
        private BtnCheckBoxINI btnHueSolids;
        private BtnCheckBoxINI btnDotTints;
        private BtnCheckBoxINI btnTrapOverPrints;
        private BtnCheckBoxINI btnGrayOverPrints;
        private BtnCheckBoxINI btnGraySolids;
        private BtnCheckBoxINI btnDEOverPrints;
        private BtnCheckBoxINI btnDESolids;
        private BtnCheckBoxINI btnGrayBalance;
        private BtnCheckBoxINI btnBrightPaper;
        private BtnCheckBoxINI btnPrintTints;
        private BtnCheckBoxINI btnDeltaGraySolid;
        private ScalableLabel scalableLabel16;
        private ScalableLabel scalableLabel17;
        private ScalableLabel scalableLabel18;
        private ScalableLabel scalableLabel19;
        private BtnCheckBoxINI btnDeltaEGrayBalance;
        private BtnCheckBoxINI btnDEPaper;
        private ScalableGroupBox scalableGroupBox1;
        private ScalableLabel scalableLabel20;
        private System.ComponentModel.IContainer components;
        private BtnCheckBoxINI btnAverages;
        private ScalableGroupBox bestMatchGroupBox;
        private ScalableLabel scalableLabel22;
        private BtnCheckBoxINI btnBestMatchSolids;

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public PnlShowHide()
        {
            // Must stay first: the setters, the click handler and PopulateButton all dereference
            // controls that InitializeComponent creates.
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // Child controls are released by base.Dispose through the Controls collection. The
            // components container only holds non-control components and may be null.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Designer Code

        /// <summary>
        /// Builds all controls with layout suspended, so the many property changes cause no
        /// intermediate layouts. resources.ApplyResources supplies each control's localized text,
        /// position and size. Every toggle gets Section "ui", its own Key and the shared
        /// btnCheckBox_Click handler, so a new toggle needs all three to take part in events and
        /// PopulateButton.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(PnlShowHide));
            this.groupDensity = new AlraLio.UI.Scalable.Control.ScalableGroupBox();
            this.btnDensityPaper = new PressToolOptionsEditor.BtnCheckBoxINI();
            this.scalableLabel4 = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this.scalableLabel3 = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this.btnDensityGrayBalance = new PressToolOptionsEditor.BtnCheckBoxINI();
            this.scalableLabel2 = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this.btnDensityOverPrints = new PressToolOptionsEditor.BtnCheckBoxINI();
            this.scalableLabel1 = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this.btnDensityTints = new PressToolOptionsEditor.BtnCheckBoxINI();
            this.groupHueError = new AlraLio.UI.Scalable.Control.ScalableGroupBox();
            this.scalableLabel6 = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this.btnHueOverPrints = new PressToolOptionsEditor.BtnCheckBoxINI();
            this.scalableLabel5 = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this.btnHueSolids = new PressToolOptionsEditor.BtnCheckBoxINI();
            this.scalableGroupBox2 = new AlraLio.UI.Scalable.Control.ScalableGroupBox();
            this.scalableLabel7 = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this.btnDotTints = new PressToolOptionsEditor.BtnCheckBoxINI();
            this.scalableGroupBox3 = new AlraLio.UI.Scalable.Control.ScalableGroupBox();
            this.scalableLabel8 = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this.btnTrapOverPrints = new PressToolOptionsEditor.BtnCheckBoxINI();
            this.scalableGroupBox4 = new AlraLio.UI.Scalable.Control.ScalableGroupBox();
            this.scalableLabel9 = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this.btnGrayOverPrints = new PressToolOptionsEditor.BtnCheckBoxINI();
            this.scalableLabel10 = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this.btnGraySolids = new PressToolOptionsEditor.BtnCheckBoxINI();
            this.deltaEGroupBox = new AlraLio.UI.Scalable.Control.ScalableGroupBox();
            this.scalableLabel19 = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this.btnDeltaEGrayBalance = new PressToolOptionsEditor.BtnCheckBoxINI();
            this.scalableLabel18 = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this.btnDEPaper = new PressToolOptionsEditor.BtnCheckBoxINI();
            this.scalableLabel16 = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this.btnDeltaGraySolid = new PressToolOptionsEditor.BtnCheckBoxINI();
            this.scalableLabel11 = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this.btnDEOverPrints = new PressToolOptionsEditor.BtnCheckBoxINI();
            this.scalableLabel12 = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this.btnDESolids = new PressToolOptionsEditor.BtnCheckBoxINI();
            this.scalableLabel17 = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this.scalableGroupBox6 = new AlraLio.UI.Scalable.Control.ScalableGroupBox();
            this.scalableLabel13 = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this.btnGrayBalance = new PressToolOptionsEditor.BtnCheckBoxINI();
            this.brightnessGroupBox = new AlraLio.UI.Scalable.Control.ScalableGroupBox();
            this.scalableLabel14 = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this.btnBrightPaper = new PressToolOptionsEditor.BtnCheckBoxINI();
            this.scalableGroupBox8 = new AlraLio.UI.Scalable.Control.ScalableGroupBox();
            this.scalableLabel15 = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this.btnPrintTints = new PressToolOptionsEditor.BtnCheckBoxINI();
            this.scalableGroupBox1 = new AlraLio.UI.Scalable.Control.ScalableGroupBox();
            this.scalableLabel20 = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this.btnAverages = new PressToolOptionsEditor.BtnCheckBoxINI();
            this.bestMatchGroupBox = new AlraLio.UI.Scalable.Control.ScalableGroupBox();
            this.scalableLabel22 = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this.btnBestMatchSolids = new PressToolOptionsEditor.BtnCheckBoxINI();
            this.groupDensity.SuspendLayout();
            this.groupHueError.SuspendLayout();
            this.scalableGroupBox2.SuspendLayout();
            this.scalableGroupBox3.SuspendLayout();
            this.scalableGroupBox4.SuspendLayout();
            this.deltaEGroupBox.SuspendLayout();
            this.scalableGroupBox6.SuspendLayout();
            this.brightnessGroupBox.SuspendLayout();
            this.scalableGroupBox8.SuspendLayout();
            this.scalableGroupBox1.SuspendLayout();
            this.bestMatchGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupDensity
            // 
            this.groupDensity.Controls.Add(this.btnDensityPaper);
            this.groupDensity.Controls.Add(this.scalableLabel4);
            this.groupDensity.Controls.Add(this.scalableLabel3);
            this.groupDensity.Controls.Add(this.btnDensityGrayBalance);
            this.groupDensity.Controls.Add(this.scalableLabel2);
            this.groupDensity.Controls.Add(this.btnDensityOverPrints);
            this.groupDensity.Controls.Add(this.scalableLabel1);
            this.groupDensity.Controls.Add(this.btnDensityTints);
            resources.ApplyResources(this.groupDensity, "groupDensity");
            this.groupDensity.ForeColor = System.Drawing.Color.Black;
            this.groupDensity.Name = "groupDensity";
            this.groupDensity.TabStop = false;
            this.groupDensity.AlraLioFontSize = AlraLio.UI.EFontSize.FsFieldHeading;
            this.groupDensity.AlraLioFontType = AlraLio.UI.EFontType.FtProduct;
            // 
            // btnDensityPaper
            // 
            resources.ApplyResources(this.btnDensityPaper, "btnDensityPaper");
            this.btnDensityPaper.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (205)))),
                ((int) (((byte) (205)))), ((int) (((byte) (205)))));
            this.btnDensityPaper.Default = true;
            this.btnDensityPaper.Icon = null;
            this.btnDensityPaper.IconLocation = new System.Drawing.Point(0, 0);
            this.btnDensityPaper.IconSize = new System.Drawing.Size(0, 0);
            this.btnDensityPaper.InActive = false;
            this.btnDensityPaper.Key = "show_attribute_density_paper";
            this.btnDensityPaper.Name = "btnDensityPaper";
            this.btnDensityPaper.Section = "ui";
            this.btnDensityPaper.Selected = false;
            this.btnDensityPaper.TextVerticalCentered = true;
            this.btnDensityPaper.TransparentColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))),
                ((int) (((byte) (0)))), ((int) (((byte) (0)))));
            this.btnDensityPaper.AlraLioFontSize = AlraLio.UI.EFontSize.FsFieldHeading;
            this.btnDensityPaper.AlraLioFontStyle = AlraLio.UI.EFontStyle.FstRegular;
            this.btnDensityPaper.AlraLioFontType = AlraLio.UI.EFontType.FtProduct;
            this.btnDensityPaper.Click += new System.EventHandler(this.btnCheckBox_Click);

            // 
            // scalableLabel4
            // 
            resources.ApplyResources(this.scalableLabel4, "scalableLabel4");
            this.scalableLabel4.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (205)))),
                ((int) (((byte) (205)))), ((int) (((byte) (205)))));
            this.scalableLabel4.BorderColor = System.Drawing.Color.Red;
            this.scalableLabel4.CausesValidation = false;
            this.scalableLabel4.ForeColor = System.Drawing.Color.Black;
            this.scalableLabel4.Name = "scalableLabel4";
            this.scalableLabel4.PaintBorder = false;
            this.scalableLabel4.AlraLioFontSize = AlraLio.UI.EFontSize.FsFieldHeading;
            this.scalableLabel4.AlraLioFontType = AlraLio.UI.EFontType.FtProduct;
            // 
            // scalableLabel3
            // 
            resources.ApplyResources(this.scalableLabel3, "scalableLabel3");
            this.scalableLabel3.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (205)))),
                ((int) (((byte) (205)))), ((int) (((byte) (205)))));
            this.scalableLabel3.BorderColor = System.Drawing.Color.Red;
            this.scalableLabel3.CausesValidation = false;
            this.scalableLabel3.ForeColor = System.Drawing.Color.Black;
            this.scalableLabel3.Name = "scalableLabel3";
            this.scalableLabel3.PaintBorder = false;
            this.scalableLabel3.AlraLioFontSize = AlraLio.UI.EFontSize.FsFieldHeading;
            this.scalableLabel3.AlraLioFontType = AlraLio.UI.EFontType.FtProduct;
            // 
            // btnDensityGrayBalance
            // 
            resources.ApplyResources(this.btnDensityGrayBalance, "btnDensityGrayBalance");
            this.btnDensityGrayBalance.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (205)))),
                ((int) (((byte) (205)))), ((int) (((byte) (205)))));
            this.btnDensityGrayBalance.Default = true;
            this.btnDensityGrayBalance.Icon = null;
            this.btnDensityGrayBalance.IconLocation = new System.Drawing.Point(0, 0);
            this.btnDensityGrayBalance.IconSize = new System.Drawing.Size(0, 0);
            this.btnDensityGrayBalance.InActive = false;
            this.btnDensityGrayBalance.Key = "show_attribute_density_graysolid";
            this.btnDensityGrayBalance.Name = "btnDensityGrayBalance";
            this.btnDensityGrayBalance.Section = "ui";
            this.btnDensityGrayBalance.Selected = false;
            this.btnDensityGrayBalance.TextVerticalCentered = true;
            this.btnDensityGrayBalance.TransparentColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))),
                ((int) (((byte) (0)))), ((int) (((byte) (0)))));
            this.btnDensityGrayBalance.AlraLioFontSize = AlraLio.UI.EFontSize.FsFieldHeading;
            this.btnDensityGrayBalance.AlraLioFontStyle = AlraLio.UI.EFontStyle.FstRegular;
            this.btnDensityGrayBalance.AlraLioFontType = AlraLio.UI.EFontType.FtProduct;
            this.btnDensityGrayBalance.Click += new System.EventHandler(this.btnCheckBox_Click);

            // 
            // scalableLabel2
            // 
            resources.ApplyResources(this.scalableLabel2, "scalableLabel2");
            this.scalableLabel2.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (205)))),
                ((int) (((byte) (205)))), ((int) (((byte) (205)))));
            this.scalableLabel2.BorderColor = System.Drawing.Color.Red;
            this.scalableLabel2.CausesValidation = false;
            this.scalableLabel2.ForeColor = System.Drawing.Color.Black;
            this.scalableLabel2.Name = "scalableLabel2";
            this.scalableLabel2.PaintBorder = false;
            this.scalableLabel2.AlraLioFontSize = AlraLio.UI.EFontSize.FsFieldHeading;
            this.scalableLabel2.AlraLioFontType = AlraLio.UI.EFontType.FtProduct;
            // 
            // btnDensityOverPrints
            // 
            resources.ApplyResources(this.btnDensityOverPrints, "btnDensityOverPrints");
            this.btnDensityOverPrints.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (205)))),
                ((int) (((byte) (205)))), ((int) (((byte) (205)))));
            this.btnDensityOverPrints.Default = true;
            this.btnDensityOverPrints.Icon = null;
            this.btnDensityOverPrints.IconLocation = new System.Drawing.Point(0, 0);
            this.btnDensityOverPrints.IconSize = new System.Drawing.Size(0, 0);
            this.btnDensityOverPrints.InActive = false;
            this.btnDensityOverPrints.Key = "show_attribute_density_overprint";
            this.btnDensityOverPrints.Name = "btnDensityOverPrints";
            this.btnDensityOverPrints.Section = "ui";
            this.btnDensityOverPrints.Selected = false;
            this.btnDensityOverPrints.TextVerticalCentered = true;
            this.btnDensityOverPrints.TransparentColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))),
                ((int) (((byte) (0)))), ((int) (((byte) (0)))));
            this.btnDensityOverPrints.AlraLioFontSize = AlraLio.UI.EFontSize.FsFieldHeading;
            this.btnDensityOverPrints.AlraLioFontStyle = AlraLio.UI.EFontStyle.FstRegular;
            this.btnDensityOverPrints.AlraLioFontType = AlraLio.UI.EFontType.FtProduct;
            this.btnDensityOverPrints.Click += new System.EventHandler(this.btnCheckBox_Click);

            // 
            // scalableLabel1
            // 
            resources.ApplyResources(this.scalableLabel1, "scalableLabel1");
            this.scalableLabel1.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (205)))),
                ((int) (((byte) (205)))), ((int) (((byte) (205)))));
            this.scalableLabel1.BorderColor = System.Drawing.Color.Red;
            this.scalableLabel1.CausesValidation = false;
            this.scalableLabel1.ForeColor = System.Drawing.Color.Black;
            this.scalableLabel1.Name = "scalableLabel1";
            this.scalableLabel1.PaintBorder = false;
            this.scalableLabel1.AlraLioFontSize = AlraLio.UI.EFontSize.FsFieldHeading;
            this.scalableLabel1.AlraLioFontType = AlraLio.UI.EFontType.FtProduct;
            // 
            // btnDensityTints
            // 
            resources.ApplyResources(this.btnDensityTints, "btnDensityTints");
            this.btnDensityTints.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (205)))),
                ((int) (((byte) (205)))), ((int) (((byte) (205)))));
            this.btnDensityTints.Default = true;
            this.btnDensityTints.Icon = null;
            this.btnDensityTints.IconLocation = new System.Drawing.Point(0, 0);
            this.btnDensityTints.IconSize = new System.Drawing.Size(0, 0);
            this.btnDensityTints.InActive = false;
            this.btnDensityTints.Key = "show_attribute_density_tint";
            this.btnDensityTints.Name = "btnDensityTints";
            this.btnDensityTints.Section = "ui";
            this.btnDensityTints.Selected = false;
            this.btnDensityTints.TextVerticalCentered = true;
            this.btnDensityTints.TransparentColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))),
                ((int) (((byte) (0)))), ((int) (((byte) (0)))));
            this.btnDensityTints.AlraLioFontSize = AlraLio.UI.EFontSize.FsFieldHeading;
            this.btnDensityTints.AlraLioFontStyle = AlraLio.UI.EFontStyle.FstRegular;
            this.btnDensityTints.AlraLioFontType = AlraLio.UI.EFontType.FtProduct;
            this.btnDensityTints.Click += new System.EventHandler(this.btnCheckBox_Click);
            // 
            // groupHueError
            // 
            this.groupHueError.Controls.Add(this.scalableLabel6);
            this.groupHueError.Controls.Add(this.btnHueOverPrints);
            this.groupHueError.Controls.Add(this.scalableLabel5);
            this.groupHueError.Controls.Add(this.btnHueSolids);
            resources.ApplyResources(this.groupHueError, "groupHueError");
            this.groupHueError.ForeColor = System.Drawing.Color.Black;
            this.groupHueError.Name = "groupHueError";
            this.groupHueError.TabStop = false;
            this.groupHueError.AlraLioFontSize = AlraLio.UI.EFontSize.FsFieldHeading;
            this.groupHueError.AlraLioFontType = AlraLio.UI.EFontType.FtProduct;
            // 
            // scalableLabel6
            // 
            resources.ApplyResources(this.scalableLabel6, "scalableLabel6");
            this.scalableLabel6.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (205)))),
                ((int) (((byte) (205)))), ((int) (((byte) (205)))));
            this.scalableLabel6.BorderColor = System.Drawing.Color.Red;
            this.scalableLabel6.CausesValidation = false;
            this.scalableLabel6.ForeColor = System.Drawing.Color.Black;
            this.scalableLabel6.Name = "scalableLabel6";
            this.scalableLabel6.PaintBorder = false;
            this.scalableLabel6.AlraLioFontSize = AlraLio.UI.EFontSize.FsFieldHeading;
            this.scalableLabel6.AlraLioFontType = AlraLio.UI.EFontType.FtProduct;
            // 
            // btnHueOverPrints
            // 
            resources.ApplyResources(this.btnHueOverPrints, "btnHueOverPrints");
            this.btnHueOverPrints.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (205)))),
                ((int) (((byte) (205)))), ((int) (((byte) (205)))));
            this.btnHueOverPrints.Default = true;
            this.btnHueOverPrints.Icon = null;
            this.btnHueOverPrints.IconLocation = new System.Drawing.Point(0, 0);
            this.btnHueOverPrints.IconSize = new System.Drawing.Size(0, 0);
            this.btnHueOverPrints.InActive = false;
            this.btnHueOverPrints.Key = "show_attribute_hue_error_overprint";
            this.btnHueOverPrints.Name = "btnHueOverPrints";
            this.btnHueOverPrints.Section = "ui";
            this.btnHueOverPrints.Selected = false;
            this.btnHueOverPrints.TextVerticalCentered = true;
            this.btnHueOverPrints.TransparentColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))),
                ((int) (((byte) (0)))), ((int) (((byte) (0)))));
            this.btnHueOverPrints.AlraLioFontSize = AlraLio.UI.EFontSize.FsFieldHeading;
            this.btnHueOverPrints.AlraLioFontStyle = AlraLio.UI.EFontStyle.FstRegular;
            this.btnHueOverPrints.AlraLioFontType = AlraLio.UI.EFontType.FtProduct;
            this.btnHueOverPrints.Click += new System.EventHandler(this.btnCheckBox_Click);

            // 
            // scalableLabel5
            // 
            resources.ApplyResources(this.scalableLabel5, "scalableLabel5");
            this.scalableLabel5.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (205)))),
                ((int) (((byte) (205)))), ((int) (((byte) (205)))));
            this.scalableLabel5.BorderColor = System.Drawing.Color.Red;
            this.scalableLabel5.CausesValidation = false;
            this.scalableLabel5.ForeColor = System.Drawing.Color.Black;
            this.scalableLabel5.Name = "scalableLabel5";
            this.scalableLabel5.PaintBorder = false;
            this.scalableLabel5.AlraLioFontSize = AlraLio.UI.EFontSize.FsFieldHeading;
            this.scalableLabel5.AlraLioFontType = AlraLio.UI.EFontType.FtProduct;
            // 
            // btnHueSolids
            // 
            resources.ApplyResources(this.btnHueSolids, "btnHueSolids");
            this.btnHueSolids.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (205)))),
                ((int) (((byte) (205)))), ((int) (((byte) (205)))));
            this.btnHueSolids.Default = true;
            this.btnHueSolids.Icon = null;
            this.btnHueSolids.IconLocation = new System.Drawing.Point(0, 0);
            this.btnHueSolids.IconSize = new System.Drawing.Size(0, 0);
            this.btnHueSolids.InActive = false;
            this.btnHueSolids.Key = "show_attribute_hue_error_solid";
            this.btnHueSolids.Name = "btnHueSolids";
            this.btnHueSolids.Section = "ui";
            this.btnHueSolids.Selected = false;
            this.btnHueSolids.TextVerticalCentered = true;
            this.btnHueSolids.TransparentColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))),
                ((int) (((byte) (0)))), ((int) (((byte) (0)))));
            this.btnHueSolids.AlraLioFontSize = AlraLio.UI.EFontSize.FsFieldHeading;
            this.btnHueSolids.AlraLioFontStyle = AlraLio.UI.EFontStyle.FstRegular;
            this.btnHueSolids.AlraLioFontType = AlraLio.UI.EFontType.FtProduct;
            this.btnHueSolids.Click += new System.EventHandler(this.btnCheckBox_Click);
            // 
            // scalableGroupBox2
            // 
            this.scalableGroupBox2.Controls.Add(this.scalableLabel7);
            this.scalableGroupBox2.Controls.Add(this.btnDotTints);
            resources.ApplyResources(this.scalableGroupBox2, "scalableGroupBox2");
            this.scalableGroupBox2.ForeColor = System.Drawing.Color.Black;
            this.scalableGroupBox2.Name = "scalableGroupBox2";
            this.scalableGroupBox2.TabStop = false;
            this.scalableGroupBox2.AlraLioFontSize = AlraLio.UI.EFontSize.FsFieldHeading;
            this.scalableGroupBox2.AlraLioFontType = AlraLio.UI.EFontType.FtProduct;
            // 
            // scalableLabel7
            // 
            resources.ApplyResources(this.scalableLabel7, "scalableLabel7");
            this.scalableLabel7.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (205)))),
                ((int) (((byte) (205)))), ((int) (((byte) (205)))));
            this.scalableLabel7.BorderColor = System.Drawing.Color.Red;
            this.scalableLabel7.CausesValidation = false;
            this.scalableLabel7.ForeColor = System.Drawing.Color.Black;
            this.scalableLabel7.Name = "scalableLabel7";
            this.scalableLabel7.PaintBorder = false;
            this.scalableLabel7.AlraLioFontSize = AlraLio.UI.EFontSize.FsFieldHeading;
            this.scalableLabel7.AlraLioFontType = AlraLio.UI.EFontType.FtProduct;
            // 
            // btnDotTints
            // 
            resources.ApplyResources(this.btnDotTints, "btnDotTints");
            this.btnDotTints.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (205)))),
                ((int) (((byte) (205)))), ((int) (((byte) (205)))));
            this.btnDotTints.Default = true;
            this.btnDotTints.Icon = null;
            this.btnDotTints.IconLocation = new System.Drawing.Point(0, 0);
            this.btnDotTints.IconSize = new System.Drawing.Size(0, 0);
            this.btnDotTints.InActive = false;
            this.btnDotTints.Key = "show_attribute_dot_gain_tint";
            this.btnDotTints.Name = "btnDotTints";
            this.btnDotTints.Section = "ui";
            this.btnDotTints.Selected = false;
            this.btnDotTints.TextVerticalCentered = true;
            this.btnDotTints.TransparentColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))),
                ((int) (((byte) (0)))), ((int) (((byte) (0)))));
            this.btnDotTints.AlraLioFontSize = AlraLio.UI.EFontSize.FsFieldHeading;
            this.btnDotTints.AlraLioFontStyle = AlraLio.UI.EFontStyle.FstRegular;
            this.btnDotTints.AlraLioFontType = AlraLio.UI.EFontType.FtProduct;
            this.btnDotTints.Click += new System.EventHandler(this.btnCheckBox_Click);
            // 
            // scalableGroupBox3
            // 
            this.scalableGroupBox3.Controls.Add(this.scalableLabel8);
            this.scalableGroupBox3.Controls.Add(this.btnTrapOverPrints);
            resources.ApplyResources(this.scalableGroupBox3, "scalableGroupBox3");
            this.scalableGroupBox3.ForeColor = System.Drawing.Color.Black;
            this.scalableGroupBox3.Name = "scalableGroupBox3";
            this.scalableGroupBox3.TabStop = false;
            this.scalableGroupBox3.AlraLioFontSize = AlraLio.UI.EFontSize.FsFieldHeading;
            this.scalableGroupBox3.AlraLioFontType = AlraLio.UI.EFontType.FtProduct;
            // 
            // scalableLabel8
            // 
            resources.ApplyResources(this.scalableLabel8, "scalableLabel8");
            this.scalableLabel8.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (205)))),
                ((int) (((byte) (205)))), ((int) (((byte) (205)))));
            this.scalableLabel8.BorderColor = System.Drawing.Color.Red;
            this.scalableLabel8.CausesValidation = false;
            this.scalableLabel8.ForeColor = System.Drawing.Color.Black;
            this.scalableLabel8.Name = "scalableLabel8";
            this.scalableLabel8.PaintBorder = false;
            this.scalableLabel8.AlraLioFontSize = AlraLio.UI.EFontSize.FsFieldHeading;
            this.scalableLabel8.AlraLioFontType = AlraLio.UI.EFontType.FtProduct;
            // 
            // btnTrapOverPrints
            // 
            resources.ApplyResources(this.btnTrapOverPrints, "btnTrapOverPrints");
            this.btnTrapOverPrints.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (205)))),
                ((int) (((byte) (205)))), ((int) (((byte) (205)))));
            this.btnTrapOverPrints.Default = true;
            this.btnTrapOverPrints.Icon = null;
            this.btnTrapOverPrints.IconLocation = new System.Drawing.Point(0, 0);
            this.btnTrapOverPrints.IconSize = new System.Drawing.Size(0, 0);
            this.btnTrapOverPrints.InActive = false;
            this.btnTrapOverPrints.Key = "show_attribute_trapping_overprint";
            this.btnTrapOverPrints.Name = "btnTrapOverPrints";
            this.btnTrapOverPrints.Section = "ui";
            this.btnTrapOverPrints.Selected = false;
            this.btnTrapOverPrints.TextVerticalCentered = true;
            this.btnTrapOverPrints.TransparentColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))),
                ((int) (((byte) (0)))), ((int) (((byte) (0)))));
            this.btnTrapOverPrints.AlraLioFontSize = AlraLio.UI.EFontSize.FsFieldHeading;
            this.btnTrapOverPrints.AlraLioFontStyle = AlraLio.UI.EFontStyle.FstRegular;
            this.btnTrapOverPrints.AlraLioFontType = AlraLio.UI.EFontType.FtProduct;
            this.btnTrapOverPrints.Click += new System.EventHandler(this.btnCheckBox_Click);
            // 
            // scalableGroupBox4
            // 
            this.scalableGroupBox4.Controls.Add(this.scalableLabel9);
            this.scalableGroupBox4.Controls.Add(this.btnGrayOverPrints);
            this.scalableGroupBox4.Controls.Add(this.scalableLabel10);
            this.scalableGroupBox4.Controls.Add(this.btnGraySolids);
            resources.ApplyResources(this.scalableGroupBox4, "scalableGroupBox4");
            this.scalableGroupBox4.ForeColor = System.Drawing.Color.Black;
            this.scalableGroupBox4.Name = "scalableGroupBox4";
            this.scalableGroupBox4.TabStop = false;
            this.scalableGroupBox4.AlraLioFontSize = AlraLio.UI.EFontSize.FsFieldHeading;
            this.scalableGroupBox4.AlraLioFontType = AlraLio.UI.EFontType.FtProduct;
            // 
            // scalableLabel9
            // 
            resources.ApplyResources(this.scalableLabel9, "scalableLabel9");
            this.scalableLabel9.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (205)))),
                ((int) (((byte) (205)))), ((int) (((byte) (205)))));
            this.scalableLabel9.BorderColor = System.Drawing.Color.Red;
            this.scalableLabel9.CausesValidation = false;
            this.scalableLabel9.ForeColor = System.Drawing.Color.Black;
            this.scalableLabel9.Name = "scalableLabel9";
            this.scalableLabel9.PaintBorder = false;
            this.scalableLabel9.AlraLioFontSize = AlraLio.UI.EFontSize.FsFieldHeading;
            this.scalableLabel9.AlraLioFontType = AlraLio.UI.EFontType.FtProduct;
            // 
            // btnGrayOverPrints
            // 
            resources.ApplyResources(this.btnGrayOverPrints, "btnGrayOverPrints");
            this.btnGrayOverPrints.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (205)))),
                ((int) (((byte) (205)))), ((int) (((byte) (205)))));
            this.btnGrayOverPrints.Default = true;
            this.btnGrayOverPrints.Icon = null;
            this.btnGrayOverPrints.IconLocation = new System.Drawing.Point(0, 0);
            this.btnGrayOverPrints.IconSize = new System.Drawing.Size(0, 0);
            this.btnGrayOverPrints.InActive = false;
            this.btnGrayOverPrints.Key = "show_attribute_grayness_overprint";
            this.btnGrayOverPrints.Name = "btnGrayOverPrints";
            this.btnGrayOverPrints.Section = "ui";
            this.btnGrayOverPrints.Selected = false;
            this.btnGrayOverPrints.TextVerticalCentered = true;
            this.btnGrayOverPrints.TransparentColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))),
                ((int) (((byte) (0)))), ((int) (((byte) (0)))));
            this.btnGrayOverPrints.AlraLioFontSize = AlraLio.UI.EFontSize.FsFieldHeading;
            this.btnGrayOverPrints.AlraLioFontStyle = AlraLio.UI.EFontStyle.FstRegular;
            this.btnGrayOverPrints.AlraLioFontType = AlraLio.UI.EFontType.FtProduct;
            this.btnGrayOverPrints.Click += new System.EventHandler(this.btnCheckBox_Click);

            // 
            // scalableLabel10
            // 
            resources.ApplyResources(this.scalableLabel10, "scalableLabel10");
            this.scalableLabel10.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (205)))),
                ((int) (((byte) (205)))), ((int) (((byte) (205)))));
            this.scalableLabel10.BorderColor = System.Drawing.Color.Red;
            this.scalableLabel10.CausesValidation = false;
            this.scalableLabel10.ForeColor = System.Drawing.Color.Black;
            this.scalableLabel10.Name = "scalableLabel10";
            this.scalableLabel10.PaintBorder = false;
            this.scalableLabel10.AlraLioFontSize = AlraLio.UI.EFontSize.FsFieldHeading;
            this.scalableLabel10.AlraLioFontType = AlraLio.UI.EFontType.FtProduct;
            // 
            // btnGraySolids
            // 
            resources.ApplyResources(this.btnGraySolids, "btnGraySolids");
            this.btnGraySolids.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (205)))),
                ((int) (((byte) (205)))), ((int) (((byte) (205)))));
            this.btnGraySolids.Default = true;
            this.btnGraySolids.Icon = null;
            this.btnGraySolids.IconLocation = new System.Drawing.Point(0, 0);
            this.btnGraySolids.IconSize = new System.Drawing.Size(0, 0);
            this.btnGraySolids.InActive = false;
            this.btnGraySolids.Key = "show_attribute_grayness_solid";
            this.btnGraySolids.Name = "btnGraySolids";
            this.btnGraySolids.Section = "ui";
            this.btnGraySolids.Selected = false;
            this.btnGraySolids.TextVerticalCentered = true;
            this.btnGraySolids.TransparentColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))),
                ((int) (((byte) (0)))), ((int) (((byte) (0)))));
            this.btnGraySolids.AlraLioFontSize = AlraLio.UI.EFontSize.FsFieldHeading;
            this.btnGraySolids.AlraLioFontStyle = AlraLio.UI.EFontStyle.FstRegular;
            this.btnGraySolids.AlraLioFontType = AlraLio.UI.EFontType.FtProduct;
            this.btnGraySolids.Click += new System.EventHandler(this.btnCheckBox_Click);
            // 
            // deltaEGroupBox
            // 
            this.deltaEGroupBox.Controls.Add(this.scalableLabel19);
            this.deltaEGroupBox.Controls.Add(this.btnDeltaEGrayBalance);
            this.deltaEGroupBox.Controls.Add(this.scalableLabel18);
            this.deltaEGroupBox.Controls.Add(this.btnDEPaper);
            this.deltaEGroupBox.Controls.Add(this.scalableLabel16);
            this.deltaEGroupBox.Controls.Add(this.btnDeltaGraySolid);
            this.deltaEGroupBox.Controls.Add(this.scalableLabel11);
            this.deltaEGroupBox.Controls.Add(this.btnDEOverPrints);
            this.deltaEGroupBox.Controls.Add(this.scalableLabel12);
            this.deltaEGroupBox.Controls.Add(this.btnDESolids);
            resources.ApplyResources(this.deltaEGroupBox, "deltaEGroupBox");
            this.deltaEGroupBox.ForeColor = System.Drawing.Color.Black;
            this.deltaEGroupBox.Name = "deltaEGroupBox";
            this.deltaEGroupBox.TabStop = false;
            this.deltaEGroupBox.AlraLioFontSize = AlraLio.UI.EFontSize.FsFieldHeading;
            this.deltaEGroupBox.AlraLioFontType = AlraLio.UI.EFontType.FtProduct;
            // 
            // scalableLabel19
            // 
            resources.ApplyResources(this.scalableLabel19, "scalableLabel19");
            this.scalableLabel19.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (205)))),
                ((int) (((byte) (205)))), ((int) (((byte) (205)))));
            this.scalableLabel19.BorderColor = System.Drawing.Color.Red;
            this.scalableLabel19.CausesValidation = false;
            this.scalableLabel19.ForeColor = System.Drawing.Color.Black;
            this.scalableLabel19.Name = "scalableLabel19";
            this.scalableLabel19.PaintBorder = false;
            this.scalableLabel19.AlraLioFontSize = AlraLio.UI.EFontSize.FsFieldHeading;
            this.scalableLabel19.AlraLioFontType = AlraLio.UI.EFontType.FtProduct;
            // 
            // btnDeltaEGrayBalance
            // 
            resources.ApplyResources(this.btnDeltaEGrayBalance, "btnDeltaEGrayBalance");
            this.btnDeltaEGrayBalance.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (205)))),
                ((int) (((byte) (205)))), ((int) (((byte) (205)))));
            this.btnDeltaEGrayBalance.Default = true;
            this.btnDeltaEGrayBalance.Icon = null;
            this.btnDeltaEGrayBalance.IconLocation = new System.Drawing.Point(0, 0);
            this.btnDeltaEGrayBalance.IconSize = new System.Drawing.Size(0, 0);
            this.btnDeltaEGrayBalance.InActive = false;
            this.btnDeltaEGrayBalance.Key = "show_attribute_deltae_lab_graytint";
            this.btnDeltaEGrayBalance.Name = "btnDeltaEGrayBalance";
            this.btnDeltaEGrayBalance.Section = "ui";
            this.btnDeltaEGrayBalance.Selected = false;
            this.btnDeltaEGrayBalance.TextVerticalCentered = true;
            this.btnDeltaEGrayBalance.TransparentColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))),
                ((int) (((byte) (0)))), ((int) (((byte) (0)))));
            this.btnDeltaEGrayBalance.AlraLioFontSize = AlraLio.UI.EFontSize.FsFieldHeading;
            this.btnDeltaEGrayBalance.AlraLioFontStyle = AlraLio.UI.EFontStyle.FstRegular;
            this.btnDeltaEGrayBalance.AlraLioFontType = AlraLio.UI.EFontType.FtProduct;
            this.btnDeltaEGrayBalance.Click += new System.EventHandler(this.btnCheckBox_Click);

            // 
            // scalableLabel18
            // 
            resources.ApplyResources(this.scalableLabel18, "scalableLabel18");
            this.scalableLabel18.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (205)))),
                ((int) (((byte) (205)))), ((int) (((byte) (205)))));
            this.scalableLabel18.BorderColor = System.Drawing.Color.Red;
            this.scalableLabel18.CausesValidation = false;
            this.scalableLabel18.ForeColor = System.Drawing.Color.Black;
            this.scalableLabel18.Name = "scalableLabel18";
            this.scalableLabel18.PaintBorder = false;
            this.scalableLabel18.AlraLioFontSize = AlraLio.UI.EFontSize.FsFieldHeading;
            this.scalableLabel18.AlraLioFontType = AlraLio.UI.EFontType.FtProduct;
            // 
            // btnDEPaper
            // 
            resources.ApplyResources(this.btnDEPaper, "btnDEPaper");
            this.btnDEPaper.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (205)))),
                ((int) (((byte) (205)))), ((int) (((byte) (205)))));
            this.btnDEPaper.Default = true;
            this.btnDEPaper.Icon = null;
            this.btnDEPaper.IconLocation = new System.Drawing.Point(0, 0);
            this.btnDEPaper.IconSize = new System.Drawing.Size(0, 0);
            this.btnDEPaper.InActive = false;
            this.btnDEPaper.Key = "show_attribute_deltae_lab_paper";
            this.btnDEPaper.Name = "btnDEPaper";
            this.btnDEPaper.Section = "ui";
            this.btnDEPaper.Selected = false;
            this.btnDEPaper.TextVerticalCentered = true;
            this.btnDEPaper.TransparentColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))),
                ((int) (((byte) (0)))), ((int) (((byte) (0)))));
            this.btnDEPaper.AlraLioFontSize = AlraLio.UI.EFontSize.FsFieldHeading;
            this.btnDEPaper.AlraLioFontStyle = AlraLio.UI.EFontStyle.FstRegular;
            this.btnDEPaper.AlraLioFontType = AlraLio.UI.EFontType.FtProduct;
            this.btnDEPaper.Click += new System.EventHandler(this.btnCheckBox_Click);

            // 
            // scalableLabel16
            // 
            resources.ApplyResources(this.scalableLabel16, "scalableLabel16");
            this.scalableLabel16.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (205)))),
                ((int) (((byte) (205)))), ((int) (((byte) (205)))));
            this.scalableLabel16.BorderColor = System.Drawing.Color.Red;
            this.scalableLabel16.CausesValidation = false;
            this.scalableLabel16.ForeColor = System.Drawing.Color.Black;
            this.scalableLabel16.Name = "scalableLabel16";
            this.scalableLabel16.PaintBorder = false;
            this.scalableLabel16.AlraLioFontSize = AlraLio.UI.EFontSize.FsFieldHeading;
            this.scalableLabel16.AlraLioFontType = AlraLio.UI.EFontType.FtProduct;
            // 
            // btnDeltaGraySolid
            // 
            resources.ApplyResources(this.btnDeltaGraySolid, "btnDeltaGraySolid");
            this.btnDeltaGraySolid.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (205)))),
                ((int) (((byte) (205)))), ((int) (((byte) (205)))));
            this.btnDeltaGraySolid.Default = true;
            this.btnDeltaGraySolid.Icon = null;
            this.btnDeltaGraySolid.IconLocation = new System.Drawing.Point(0, 0);
            this.btnDeltaGraySolid.IconSize = new System.Drawing.Size(0, 0);
            this.btnDeltaGraySolid.InActive = false;
            this.btnDeltaGraySolid.Key = "show_attribute_deltae_lab_graysolid";
            this.btnDeltaGraySolid.Name = "btnDeltaGraySolid";
            this.btnDeltaGraySolid.Section = "ui";
            this.btnDeltaGraySolid.Selected = false;
            this.btnDeltaGraySolid.TextVerticalCentered = true;
            this.btnDeltaGraySolid.TransparentColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))),
                ((int) (((byte) (0)))), ((int) (((byte) (0)))));
            this.btnDeltaGraySolid.AlraLioFontSize = AlraLio.UI.EFontSize.FsFieldHeading;
            this.btnDeltaGraySolid.AlraLioFontStyle = AlraLio.UI.EFontStyle.FstRegular;
            this.btnDeltaGraySolid.AlraLioFontType = AlraLio.UI.EFontType.FtProduct;
            this.btnDeltaGraySolid.Click += new System.EventHandler(this.btnCheckBox_Click);

            // 
            // scalableLabel11
            // 
            resources.ApplyResources(this.scalableLabel11, "scalableLabel11");
            this.scalableLabel11.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (205)))),
                ((int) (((byte) (205)))), ((int) (((byte) (205)))));
            this.scalableLabel11.BorderColor = System.Drawing.Color.Red;
            this.scalableLabel11.CausesValidation = false;
            this.scalableLabel11.ForeColor = System.Drawing.Color.Black;
            this.scalableLabel11.Name = "scalableLabel11";
            this.scalableLabel11.PaintBorder = false;
            this.scalableLabel11.AlraLioFontSize = AlraLio.UI.EFontSize.FsFieldHeading;
            this.scalableLabel11.AlraLioFontType = AlraLio.UI.EFontType.FtProduct;
            // 
            // btnDEOverPrints
            // 
            resources.ApplyResources(this.btnDEOverPrints, "btnDEOverPrints");
            this.btnDEOverPrints.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (205)))),
                ((int) (((byte) (205)))), ((int) (((byte) (205)))));
            this.btnDEOverPrints.Default = true;
            this.btnDEOverPrints.Icon = null;
            this.btnDEOverPrints.IconLocation = new System.Drawing.Point(0, 0);
            this.btnDEOverPrints.IconSize = new System.Drawing.Size(0, 0);
            this.btnDEOverPrints.InActive = false;
            this.btnDEOverPrints.Key = "show_attribute_deltae_lab_overprint";
            this.btnDEOverPrints.Name = "btnDEOverPrints";
            this.btnDEOverPrints.Section = "ui";
            this.btnDEOverPrints.Selected = false;
            this.btnDEOverPrints.TextVerticalCentered = true;
            this.btnDEOverPrints.TransparentColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))),
                ((int) (((byte) (0)))), ((int) (((byte) (0)))));
            this.btnDEOverPrints.AlraLioFontSize = AlraLio.UI.EFontSize.FsFieldHeading;
            this.btnDEOverPrints.AlraLioFontStyle = AlraLio.UI.EFontStyle.FstRegular;
            this.btnDEOverPrints.AlraLioFontType = AlraLio.UI.EFontType.FtProduct;
            this.btnDEOverPrints.Click += new System.EventHandler(this.btnCheckBox_Click);

            // 
            // scalableLabel12
            // 
            resources.ApplyResources(this.scalableLabel12, "scalableLabel12");
            this.scalableLabel12.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (205)))),
                ((int) (((byte) (205)))), ((int) (((byte) (205)))));
            this.scalableLabel12.BorderColor = System.Drawing.Color.Red;
            this.scalableLabel12.CausesValidation = false;
            this.scalableLabel12.ForeColor = System.Drawing.Color.Black;
            this.scalableLabel12.Name = "scalableLabel12";
            this.scalableLabel12.PaintBorder = false;
            this.scalableLabel12.AlraLioFontSize = AlraLio.UI.EFontSize.FsFieldHeading;
            this.scalableLabel12.AlraLioFontType = AlraLio.UI.EFontType.FtProduct;
            // 
            // btnDESolids
            // 
            resources.ApplyResources(this.btnDESolids, "btnDESolids");
            this.btnDESolids.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (205)))),
                ((int) (((byte) (205)))), ((int) (((byte) (205)))));
            this.btnDESolids.Default = true;
            this.btnDESolids.Icon = null;
            this.btnDESolids.IconLocation = new System.Drawing.Point(0, 0);
            this.btnDESolids.IconSize = new System.Drawing.Size(0, 0);
            this.btnDESolids.InActive = false;
            this.btnDESolids.Key = "show_attribute_deltae_lab_solid";
            this.btnDESolids.Name = "btnDESolids";
            this.btnDESolids.Section = "ui";
            this.btnDESolids.Selected = false;
            this.btnDESolids.TextVerticalCentered = true;
            this.btnDESolids.TransparentColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))),
                ((int) (((byte) (0)))), ((int) (((byte) (0)))));
            this.btnDESolids.AlraLioFontSize = AlraLio.UI.EFontSize.FsFieldHeading;
            this.btnDESolids.AlraLioFontStyle = AlraLio.UI.EFontStyle.FstRegular;
            this.btnDESolids.AlraLioFontType = AlraLio.UI.EFontType.FtProduct;
            this.btnDESolids.Click += new System.EventHandler(this.btnCheckBox_Click);
            // 
            // scalableLabel17
            // 
            this.scalableLabel17.BackColor = System.Drawing.Color.Transparent;
            this.scalableLabel17.BorderColor = System.Drawing.Color.Red;
            this.scalableLabel17.CausesValidation = false;
            resources.ApplyResources(this.scalableLabel17, "scalableLabel17");
            this.scalableLabel17.Name = "scalableLabel17";
            this.scalableLabel17.PaintBorder = false;
            this.scalableLabel17.AlraLioFontSize = AlraLio.UI.EFontSize.FsValue;
            this.scalableLabel17.AlraLioFontType = AlraLio.UI.EFontType.FtProduct;
            // 
            // scalableGroupBox6
            // 
            this.scalableGroupBox6.Controls.Add(this.scalableLabel13);
            this.scalableGroupBox6.Controls.Add(this.btnGrayBalance);
            resources.ApplyResources(this.scalableGroupBox6, "scalableGroupBox6");
            this.scalableGroupBox6.ForeColor = System.Drawing.Color.Black;
            this.scalableGroupBox6.Name = "scalableGroupBox6";
            this.scalableGroupBox6.TabStop = false;
            this.scalableGroupBox6.AlraLioFontSize = AlraLio.UI.EFontSize.FsFieldHeading;
            this.scalableGroupBox6.AlraLioFontType = AlraLio.UI.EFontType.FtProduct;
            // 
            // scalableLabel13
            // 
            resources.ApplyResources(this.scalableLabel13, "scalableLabel13");
            this.scalableLabel13.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (205)))),
                ((int) (((byte) (205)))), ((int) (((byte) (205)))));
            this.scalableLabel13.BorderColor = System.Drawing.Color.Red;
            this.scalableLabel13.CausesValidation = false;
            this.scalableLabel13.ForeColor = System.Drawing.Color.Black;
            this.scalableLabel13.Name = "scalableLabel13";
            this.scalableLabel13.PaintBorder = false;
            this.scalableLabel13.AlraLioFontSize = AlraLio.UI.EFontSize.FsFieldHeading;
            this.scalableLabel13.AlraLioFontType = AlraLio.UI.EFontType.FtProduct;
            // 
            // btnGrayBalance
            // 
            resources.ApplyResources(this.btnGrayBalance, "btnGrayBalance");
            this.btnGrayBalance.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (205)))),
                ((int) (((byte) (205)))), ((int) (((byte) (205)))));
            this.btnGrayBalance.Default = true;
            this.btnGrayBalance.Icon = null;
            this.btnGrayBalance.IconLocation = new System.Drawing.Point(0, 0);
            this.btnGrayBalance.IconSize = new System.Drawing.Size(0, 0);
            this.btnGrayBalance.InActive = false;
            this.btnGrayBalance.Key = "show_attribute_gray_balance_graytint";
            this.btnGrayBalance.Name = "btnGrayBalance";
            this.btnGrayBalance.Section = "ui";
            this.btnGrayBalance.Selected = false;
            this.btnGrayBalance.TextVerticalCentered = true;
            this.btnGrayBalance.TransparentColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))),
                ((int) (((byte) (0)))), ((int) (((byte) (0)))));
            this.btnGrayBalance.AlraLioFontSize = AlraLio.UI.EFontSize.FsFieldHeading;
            this.btnGrayBalance.AlraLioFontStyle = AlraLio.UI.EFontStyle.FstRegular;
            this.btnGrayBalance.AlraLioFontType = AlraLio.UI.EFontType.FtProduct;
            this.btnGrayBalance.Click += new System.EventHandler(this.btnCheckBox_Click);

            // 
            // brightnessGroupBox
            // 
            this.brightnessGroupBox.Controls.Add(this.scalableLabel14);
            this.brightnessGroupBox.Controls.Add(this.btnBrightPaper);
            resources.ApplyResources(this.brightnessGroupBox, "brightnessGroupBox");
            this.brightnessGroupBox.ForeColor = System.Drawing.Color.Black;
            this.brightnessGroupBox.Name = "brightnessGroupBox";
            this.brightnessGroupBox.TabStop = false;
            this.brightnessGroupBox.AlraLioFontSize = AlraLio.UI.EFontSize.FsFieldHeading;
            this.brightnessGroupBox.AlraLioFontType = AlraLio.UI.EFontType.FtProduct;
            // 
            // scalableLabel14
            // 
            resources.ApplyResources(this.scalableLabel14, "scalableLabel14");
            this.scalableLabel14.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (205)))),
                ((int) (((byte) (205)))), ((int) (((byte) (205)))));
            this.scalableLabel14.BorderColor = System.Drawing.Color.Red;
            this.scalableLabel14.CausesValidation = false;
            this.scalableLabel14.ForeColor = System.Drawing.Color.Black;
            this.scalableLabel14.Name = "scalableLabel14";
            this.scalableLabel14.PaintBorder = false;
            this.scalableLabel14.AlraLioFontSize = AlraLio.UI.EFontSize.FsFieldHeading;
            this.scalableLabel14.AlraLioFontType = AlraLio.UI.EFontType.FtProduct;
            // 
            // btnBrightPaper
            // 
            resources.ApplyResources(this.btnBrightPaper, "btnBrightPaper");
            this.btnBrightPaper.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (205)))),
                ((int) (((byte) (205)))), ((int) (((byte) (205)))));
            this.btnBrightPaper.Default = true;
            this.btnBrightPaper.Icon = null;
            this.btnBrightPaper.IconLocation = new System.Drawing.Point(0, 0);
            this.btnBrightPaper.IconSize = new System.Drawing.Size(0, 0);
            this.btnBrightPaper.InActive = false;
            this.btnBrightPaper.Key = "show_attribute_brightness_paper";
            this.btnBrightPaper.Name = "btnBrightPaper";
            this.btnBrightPaper.Section = "ui";
            this.btnBrightPaper.Selected = false;
            this.btnBrightPaper.TextVerticalCentered = true;
            this.btnBrightPaper.TransparentColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))),
                ((int) (((byte) (0)))), ((int) (((byte) (0)))));
            this.btnBrightPaper.AlraLioFontSize = AlraLio.UI.EFontSize.FsFieldHeading;
            this.btnBrightPaper.AlraLioFontStyle = AlraLio.UI.EFontStyle.FstRegular;
            this.btnBrightPaper.AlraLioFontType = AlraLio.UI.EFontType.FtProduct;
            this.btnBrightPaper.Click += new System.EventHandler(this.btnCheckBox_Click);

            // 
            // scalableGroupBox8
            // 
            this.scalableGroupBox8.Controls.Add(this.scalableLabel15);
            this.scalableGroupBox8.Controls.Add(this.btnPrintTints);
            resources.ApplyResources(this.scalableGroupBox8, "scalableGroupBox8");
            this.scalableGroupBox8.ForeColor = System.Drawing.Color.Black;
            this.scalableGroupBox8.Name = "scalableGroupBox8";
            this.scalableGroupBox8.TabStop = false;
            this.scalableGroupBox8.AlraLioFontSize = AlraLio.UI.EFontSize.FsFieldHeading;
            this.scalableGroupBox8.AlraLioFontType = AlraLio.UI.EFontType.FtProduct;
            // 
            // scalableLabel15
            // 
            resources.ApplyResources(this.scalableLabel15, "scalableLabel15");
            this.scalableLabel15.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (205)))),
                ((int) (((byte) (205)))), ((int) (((byte) (205)))));
            this.scalableLabel15.BorderColor = System.Drawing.Color.Red;
            this.scalableLabel15.CausesValidation = false;
            this.scalableLabel15.ForeColor = System.Drawing.Color.Black;
            this.scalableLabel15.Name = "scalableLabel15";
            this.scalableLabel15.PaintBorder = false;
            this.scalableLabel15.AlraLioFontSize = AlraLio.UI.EFontSize.FsFieldHeading;
            this.scalableLabel15.AlraLioFontType = AlraLio.UI.EFontType.FtProduct;
            // 
            // btnPrintTints
            // 
            resources.ApplyResources(this.btnPrintTints, "btnPrintTints");
            this.btnPrintTints.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (205)))),
                ((int) (((byte) (205)))), ((int) (((byte) (205)))));
            this.btnPrintTints.Default = true;
            this.btnPrintTints.Icon = null;
            this.btnPrintTints.IconLocation = new System.Drawing.Point(0, 0);
            this.btnPrintTints.IconSize = new System.Drawing.Size(0, 0);
            this.btnPrintTints.InActive = false;
            this.btnPrintTints.Key = "show_attribute_print_contrast_tint";
            this.btnPrintTints.Name = "btnPrintTints";
            this.btnPrintTints.Section = "ui";
            this.btnPrintTints.Selected = false;
            this.btnPrintTints.TextVerticalCentered = true;
            this.btnPrintTints.TransparentColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))),
                ((int) (((byte) (0)))), ((int) (((byte) (0)))));
            this.btnPrintTints.AlraLioFontSize = AlraLio.UI.EFontSize.FsFieldHeading;
            this.btnPrintTints.AlraLioFontStyle = AlraLio.UI.EFontStyle.FstRegular;
            this.btnPrintTints.AlraLioFontType = AlraLio.UI.EFontType.FtProduct;
            this.btnPrintTints.Click += new System.EventHandler(this.btnCheckBox_Click);
            // 
            // scalableGroupBox1
            // 
            this.scalableGroupBox1.Controls.Add(this.scalableLabel20);
            this.scalableGroupBox1.Controls.Add(this.btnAverages);
            resources.ApplyResources(this.scalableGroupBox1, "scalableGroupBox1");
            this.scalableGroupBox1.ForeColor = System.Drawing.Color.Black;
            this.scalableGroupBox1.Name = "scalableGroupBox1";
            this.scalableGroupBox1.TabStop = false;
            this.scalableGroupBox1.AlraLioFontSize = AlraLio.UI.EFontSize.FsFieldHeading;
            this.scalableGroupBox1.AlraLioFontType = AlraLio.UI.EFontType.FtProduct;
            // 
            // scalableLabel20
            // 
            resources.ApplyResources(this.scalableLabel20, "scalableLabel20");
            this.scalableLabel20.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (205)))),
                ((int) (((byte) (205)))), ((int) (((byte) (205)))));
            this.scalableLabel20.BorderColor = System.Drawing.Color.Red;
            this.scalableLabel20.CausesValidation = false;
            this.scalableLabel20.ForeColor = System.Drawing.Color.Black;
            this.scalableLabel20.Name = "scalableLabel20";
            this.scalableLabel20.PaintBorder = false;
            this.scalableLabel20.AlraLioFontSize = AlraLio.UI.EFontSize.FsFieldHeading;
            this.scalableLabel20.AlraLioFontType = AlraLio.UI.EFontType.FtProduct;
            // 
            // btnAverages
            // 
            resources.ApplyResources(this.btnAverages, "btnAverages");
            this.btnAverages.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (205)))),
                ((int) (((byte) (205)))), ((int) (((byte) (205)))));
            this.btnAverages.Default = true;
            this.btnAverages.Icon = null;
            this.btnAverages.IconLocation = new System.Drawing.Point(0, 0);
            this.btnAverages.IconSize = new System.Drawing.Size(0, 0);
            this.btnAverages.InActive = false;
            this.btnAverages.Key = "show_actual_data_averages";
            this.btnAverages.Name = "btnAverages";
            this.btnAverages.Section = "ui";
            this.btnAverages.Selected = false;
            this.btnAverages.TextVerticalCentered = true;
            this.btnAverages.TransparentColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))),
                ((int) (((byte) (0)))), ((int) (((byte) (0)))));
            this.btnAverages.AlraLioFontSize = AlraLio.UI.EFontSize.FsFieldHeading;
            this.btnAverages.AlraLioFontStyle = AlraLio.UI.EFontStyle.FstRegular;
            this.btnAverages.AlraLioFontType = AlraLio.UI.EFontType.FtProduct;
            this.btnAverages.Click += new System.EventHandler(this.btnCheckBox_Click);
            // 
            // bestMatchGroupBox
            // 
            this.bestMatchGroupBox.Controls.Add(this.scalableLabel22);
            this.bestMatchGroupBox.Controls.Add(this.btnBestMatchSolids);
            resources.ApplyResources(this.bestMatchGroupBox, "bestMatchGroupBox");
            this.bestMatchGroupBox.ForeColor = System.Drawing.Color.Black;
            this.bestMatchGroupBox.Name = "bestMatchGroupBox";
            this.bestMatchGroupBox.TabStop = false;
            this.bestMatchGroupBox.AlraLioFontSize = AlraLio.UI.EFontSize.FsFieldHeading;
            this.bestMatchGroupBox.AlraLioFontType = AlraLio.UI.EFontType.FtProduct;
            // 
            // scalableLabel22
            // 
            resources.ApplyResources(this.scalableLabel22, "scalableLabel22");
            this.scalableLabel22.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (205)))),
                ((int) (((byte) (205)))), ((int) (((byte) (205)))));
            this.scalableLabel22.BorderColor = System.Drawing.Color.Red;
            this.scalableLabel22.CausesValidation = false;
            this.scalableLabel22.ForeColor = System.Drawing.Color.Black;
            this.scalableLabel22.Name = "scalableLabel22";
            this.scalableLabel22.PaintBorder = false;
            this.scalableLabel22.AlraLioFontSize = AlraLio.UI.EFontSize.FsFieldHeading;
            this.scalableLabel22.AlraLioFontType = AlraLio.UI.EFontType.FtProduct;
            // 
            // btnBestMatchSolids
            // 
            resources.ApplyResources(this.btnBestMatchSolids, "btnBestMatchSolids");
            this.btnBestMatchSolids.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (205)))),
                ((int) (((byte) (205)))), ((int) (((byte) (205)))));
            this.btnBestMatchSolids.Default = true;
            this.btnBestMatchSolids.Icon = null;
            this.btnBestMatchSolids.IconLocation = new System.Drawing.Point(0, 0);
            this.btnBestMatchSolids.IconSize = new System.Drawing.Size(0, 0);
            this.btnBestMatchSolids.InActive = false;
            this.btnBestMatchSolids.Key = "show_attribute_color_at_equivalent_density_solid";
            this.btnBestMatchSolids.Name = "btnBestMatchSolids";
            this.btnBestMatchSolids.Section = "ui";
            this.btnBestMatchSolids.Selected = false;
            this.btnBestMatchSolids.TextVerticalCentered = true;
            this.btnBestMatchSolids.TransparentColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))),
                ((int) (((byte) (0)))), ((int) (((byte) (0)))));
            this.btnBestMatchSolids.AlraLioFontSize = AlraLio.UI.EFontSize.FsFieldHeading;
            this.btnBestMatchSolids.AlraLioFontStyle = AlraLio.UI.EFontStyle.FstRegular;
            this.btnBestMatchSolids.AlraLioFontType = AlraLio.UI.EFontType.FtProduct;
            this.btnBestMatchSolids.Click += new System.EventHandler(this.btnCheckBox_Click);
            // 
            // PnlShowHide
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (205)))),
                ((int) (((byte) (205)))), ((int) (((byte) (205)))));
            this.Controls.Add(this.bestMatchGroupBox);
            this.Controls.Add(this.scalableGroupBox1);
            this.Controls.Add(this.scalableGroupBox8);
            this.Controls.Add(this.brightnessGroupBox);
            this.Controls.Add(this.scalableGroupBox6);
            this.Controls.Add(this.deltaEGroupBox);
            this.Controls.Add(this.scalableGroupBox4);
            this.Controls.Add(this.scalableGroupBox3);
            this.Controls.Add(this.scalableGroupBox2);
            this.Controls.Add(this.groupHueError);
            this.Controls.Add(this.groupDensity);
            this.Name = "PnlShowHide";
            resources.ApplyResources(this, "$this");
            this.groupDensity.ResumeLayout(false);
            this.groupHueError.ResumeLayout(false);
            this.scalableGroupBox2.ResumeLayout(false);
            this.scalableGroupBox3.ResumeLayout(false);
            this.scalableGroupBox4.ResumeLayout(false);
            this.deltaEGroupBox.ResumeLayout(false);
            this.scalableGroupBox6.ResumeLayout(false);
            this.brightnessGroupBox.ResumeLayout(false);
            this.scalableGroupBox8.ResumeLayout(false);
            this.scalableGroupBox1.ResumeLayout(false);
            this.bestMatchGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        #region Events

        /// <summary>
        /// This event is fired whenever the check box is clicked.
        /// </summary>
        public event CheckBoxButtonClickedHandler CheckBoxButtonClick;

        #endregion

        #region Properties

        /// <summary>
        /// Is the brighness group visible in the panel
        /// </summary>
        public bool IsBrightnessGroupVisible
        {
            // Write-only. Hiding the group hides its toggles but leaves their Selected values
            // untouched.
            set { brightnessGroupBox.Visible = value; }
        }

        /// <summary>
        /// Is the deltaE group visible in the panel
        /// </summary>
        public bool IsDeltaEGroupVisible
        {
            // Write-only. It affects every toggle inside this group box, not one key.
            set { deltaEGroupBox.Visible = value; }
        }

        /// <summary>
        /// Is the best match group visible in the panel
        /// </summary>
        public bool IsBestMatchGroupBoxVisible
        {
            // Write-only. Only the group box is hidden; PopulateButton still updates its toggle.
            set { bestMatchGroupBox.Visible = value; }
        }

        #endregion

        #region Event Triggers

        /// <summary>
        /// Notify of the CheckBoxButtonClick event
        /// </summary>
        /// <param name="section"></param>
        /// <param name="key"></param>
        /// <param name="buttonChecked"></param>
        protected virtual void OnCheckBoxButtonClicked(string section, string key, bool buttonChecked)
        {
            CheckBoxButtonClickedHandler handler = null;

            // Temporary assignment for safe multi-thread/delegates implementation
            handler = CheckBoxButtonClick;

            // With no subscribers the click is dropped. The local copy read just above keeps an
            // unsubscribe on another thread from nulling the delegate between this check and the
            // call.
            if (handler != null)
            {
                handler(section, key, buttonChecked);
            }
        }

        #endregion

        #region Event Handler

        /// <summary>
        /// This event handler is fired whenever the check box is clicked.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCheckBox_Click(object sender, EventArgs e)
        {
            // The direct cast throws InvalidCastException if this handler is wired to anything
            // other than a BtnCheckBoxINI. Selected is read as it stands when Click fires.
            BtnCheckBoxINI btnSender = (BtnCheckBoxINI) sender;
            OnCheckBoxButtonClicked(btnSender.Section,
                                    btnSender.Key,
                                    btnSender.Selected);
        }

        #endregion

        #region Methods

        /// <summary>
        /// populate the button that related to key and section parameter
        /// </summary>
        /// <param name="section"></param>
        /// <param name="key"></param>
        /// <param name="buttonChecked"></param>
        public void PopulateButton(string section, string key, bool buttonChecked)
        {
            // Only direct group boxes of the panel are searched, one level deep; a toggle placed
            // straight on the panel or nested deeper is never updated.
            foreach (Control ctrl in Controls)
            {
                GroupBox grpBox = ctrl as GroupBox;

                if (grpBox != null)
                {
                    foreach (Control ctr in grpBox.Controls)
                    {
                        BtnCheckBoxINI btn = ctr as BtnCheckBoxINI;

                        if (btn != null)
                        {
                            // Both strings must match exactly, using ordinal, case-sensitive
                            // comparison. Every matching toggle is set, and when none match the
                            // call does nothing.
                            if ((btn.Section == section) && (btn.Key == key))
                            {
                                btn.Selected = buttonChecked;
                            }
                        }
                    }
                }
            }
        }

        #endregion

        #region IPnlShowHide interface Properties

        /// <summary>
        /// Exposes the panel's own collection, the same one PopulateButton walks. Callers through
        /// the interface see the group boxes, not the toggles directly.
        /// </summary>
        Control.ControlCollection IPnlShowHide.Controls
        {
            get { return Controls; }
        }

        #endregion
    }
}
