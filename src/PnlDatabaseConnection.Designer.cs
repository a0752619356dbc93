using System.Drawing;
using System.Windows.Forms;
using AlraLio.UI;
using AlraLio.UI.Scalable;
using AlraLio.UI.Scalable.Icon;
using AlraLio.UI.Scalable.Control;
using AlraLio.Localization;


namespace PressToolOptionsEditor
{
    public partial class PnlDatabaseConnection
    {
        private AlraLio.UI.Scalable.Control.ScalableGroupBox scalableGroupBox2;
        private AlraLio.UI.Scalable.Control.BtnEditBox btnDatabaseName;
        private AlraLio.UI.Scalable.Control.BtnEditBox btnEditLocation;
        private AlraLio.UI.Scalable.Control.ScalableLabel scalableLabel1;
        private AlraLio.UI.Scalable.Control.ScalableLabel scalableLabel2;

        /// <summary>
        /// Required method for designer support - do not modify
        /// the following method
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(PnlDatabaseConnection));
            this.scalableGroupBox2 = new AlraLio.UI.Scalable.Control.ScalableGroupBox();
            this.btnDatabaseName = new AlraLio.UI.Scalable.Control.BtnEditBox();
            this.btnEditLocation = new AlraLio.UI.Scalable.Control.BtnEditBox();
            this.scalableLabel1 = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this.scalableLabel2 = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this.scalableGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // scalableGroupBox2
            // 
            this.scalableGroupBox2.AccessibleDescription = resources.GetString("scalableGroupBox2.AccessibleDescription");
            this.scalableGroupBox2.AccessibleName = resources.GetString("scalableGroupBox2.AccessibleName");
            this.scalableGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("scalableGroupBox2.Anchor")));
            this.scalableGroupBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("scalableGroupBox2.BackgroundImage")));
            this.scalableGroupBox2.Controls.Add(this.btnDatabaseName);
            this.scalableGroupBox2.Controls.Add(this.btnEditLocation);
            this.scalableGroupBox2.Controls.Add(this.scalableLabel1);
            this.scalableGroupBox2.Controls.Add(this.scalableLabel2);
            this.scalableGroupBox2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("scalableGroupBox2.Dock")));
            this.scalableGroupBox2.Enabled = ((bool)(resources.GetObject("scalableGroupBox2.Enabled")));
            this.scalableGroupBox2.Font = ((System.Drawing.Font)(resources.GetObject("scalableGroupBox2.Font")));
            this.scalableGroupBox2.ForeColor = System.Drawing.Color.Black;
            this.scalableGroupBox2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("scalableGroupBox2.ImeMode")));
            this.scalableGroupBox2.Location = ((System.Drawing.Point)(resources.GetObject("scalableGroupBox2.Location")));
            this.scalableGroupBox2.Name = "scalableGroupBox2";
            this.scalableGroupBox2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("scalableGroupBox2.RightToLeft")));
            this.scalableGroupBox2.Size = ((System.Drawing.Size)(resources.GetObject("scalableGroupBox2.Size")));
            this.scalableGroupBox2.TabIndex = ((int)(resources.GetObject("scalableGroupBox2.TabIndex")));
            this.scalableGroupBox2.TabStop = false;
            this.scalableGroupBox2.Text = resources.GetString("scalableGroupBox2.Text");
            this.scalableGroupBox2.Visible = ((bool)(resources.GetObject("scalableGroupBox2.Visible")));
            this.scalableGroupBox2.AlraLioFontSize = ((AlraLio.UI.EFontSize)(9));
            this.scalableGroupBox2.AlraLioFontType = ((AlraLio.UI.EFontType)(0));
            // 
            // btnDatabaseName
            // 
            this.btnDatabaseName.AccessibleDescription = resources.GetString("btnDatabaseName.AccessibleDescription");
            this.btnDatabaseName.AccessibleName = resources.GetString("btnDatabaseName.AccessibleName");
            this.btnDatabaseName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnDatabaseName.Anchor")));
            this.btnDatabaseName.BackColor = System.Drawing.Color.Transparent;
            this.btnDatabaseName.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDatabaseName.BackgroundImage")));
            this.btnDatabaseName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnDatabaseName.Dock")));
            this.btnDatabaseName.Enabled = ((bool)(resources.GetObject("btnDatabaseName.Enabled")));
            this.btnDatabaseName.Font = ((System.Drawing.Font)(resources.GetObject("btnDatabaseName.Font")));
            this.btnDatabaseName.Icon = null;
            this.btnDatabaseName.IconLocation = new System.Drawing.Point(0, 0);
            this.btnDatabaseName.IconSize = new System.Drawing.Size(0, 0);
            this.btnDatabaseName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnDatabaseName.ImeMode")));
            this.btnDatabaseName.InActive = false;
            this.btnDatabaseName.Location = ((System.Drawing.Point)(resources.GetObject("btnDatabaseName.Location")));
            this.btnDatabaseName.Name = "btnDatabaseName";
            this.btnDatabaseName.PasswordChar = '\0';
            this.btnDatabaseName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnDatabaseName.RightToLeft")));
            this.btnDatabaseName.Selected = false;
            this.btnDatabaseName.Size = ((System.Drawing.Size)(resources.GetObject("btnDatabaseName.Size")));
            this.btnDatabaseName.TabIndex = ((int)(resources.GetObject("btnDatabaseName.TabIndex")));
            this.btnDatabaseName.Text = resources.GetString("btnDatabaseName.Text");
            this.btnDatabaseName.TextCentered = ((bool)(resources.GetObject("btnDatabaseName.TextCentered")));
            this.btnDatabaseName.TextXOffset = ((int)(resources.GetObject("btnDatabaseName.TextXOffset")));
            this.btnDatabaseName.TransparentColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(0)), ((byte)(0)));
            this.btnDatabaseName.Visible = ((bool)(resources.GetObject("btnDatabaseName.Visible")));
            this.btnDatabaseName.AlraLioFontSize = ((AlraLio.UI.EFontSize)(10));
            this.btnDatabaseName.AlraLioFontStyle = ((AlraLio.UI.EFontStyle)(0));
            this.btnDatabaseName.AlraLioFontType = ((AlraLio.UI.EFontType)(0));
            this.btnDatabaseName.eTextChangedEvent += new AlraLio.UI.Scalable.Control.BtnEditBox.TextChangedEventHandler(this.btnDatabaseName_eTextChangedEvent);
            // 
            // btnEditLocation
            // 
            this.btnEditLocation.AccessibleDescription = resources.GetString("btnEditLocation.AccessibleDescription");
            this.btnEditLocation.AccessibleName = resources.GetString("btnEditLocation.AccessibleName");
            this.btnEditLocation.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnEditLocation.Anchor")));
            this.btnEditLocation.BackColor = System.Drawing.Color.Transparent;
            this.btnEditLocation.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnEditLocation.BackgroundImage")));
            this.btnEditLocation.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnEditLocation.Dock")));
            this.btnEditLocation.Enabled = ((bool)(resources.GetObject("btnEditLocation.Enabled")));
            this.btnEditLocation.Font = ((System.Drawing.Font)(resources.GetObject("btnEditLocation.Font")));
            this.btnEditLocation.Icon = null;
            this.btnEditLocation.IconLocation = new System.Drawing.Point(0, 0);
            this.btnEditLocation.IconSize = new System.Drawing.Size(0, 0);
            this.btnEditLocation.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnEditLocation.ImeMode")));
            this.btnEditLocation.InActive = false;
            this.btnEditLocation.Location = ((System.Drawing.Point)(resources.GetObject("btnEditLocation.Location")));
            this.btnEditLocation.Name = "btnEditLocation";
            this.btnEditLocation.PasswordChar = '\0';
            this.btnEditLocation.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnEditLocation.RightToLeft")));
            this.btnEditLocation.Selected = false;
            this.btnEditLocation.Size = ((System.Drawing.Size)(resources.GetObject("btnEditLocation.Size")));
            this.btnEditLocation.TabIndex = ((int)(resources.GetObject("btnEditLocation.TabIndex")));
            this.btnEditLocation.Text = resources.GetString("btnEditLocation.Text");
            this.btnEditLocation.TextCentered = ((bool)(resources.GetObject("btnEditLocation.TextCentered")));
            this.btnEditLocation.TextXOffset = ((int)(resources.GetObject("btnEditLocation.TextXOffset")));
            this.btnEditLocation.TransparentColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(0)), ((byte)(0)));
            this.btnEditLocation.Visible = ((bool)(resources.GetObject("btnEditLocation.Visible")));
            this.btnEditLocation.AlraLioFontSize = ((AlraLio.UI.EFontSize)(10));
            this.btnEditLocation.AlraLioFontStyle = ((AlraLio.UI.EFontStyle)(0));
            this.btnEditLocation.AlraLioFontType = ((AlraLio.UI.EFontType)(0));
            this.btnEditLocation.eTextChangedEvent += new AlraLio.UI.Scalable.Control.BtnEditBox.TextChangedEventHandler(this.btnEditLocation_eTextChangedEvent);
            // 
            // scalableLabel1
            // 
            this.scalableLabel1.AccessibleDescription = resources.GetString("scalableLabel1.AccessibleDescription");
            this.scalableLabel1.AccessibleName = resources.GetString("scalableLabel1.AccessibleName");
            this.scalableLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("scalableLabel1.Anchor")));
            this.scalableLabel1.AutoSize = ((bool)(resources.GetObject("scalableLabel1.AutoSize")));
            this.scalableLabel1.BackColor = System.Drawing.Color.Transparent;
            this.scalableLabel1.BorderColor = System.Drawing.Color.Red;
            this.scalableLabel1.CausesValidation = false;
            this.scalableLabel1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("scalableLabel1.Dock")));
            this.scalableLabel1.Enabled = ((bool)(resources.GetObject("scalableLabel1.Enabled")));
            this.scalableLabel1.Font = ((System.Drawing.Font)(resources.GetObject("scalableLabel1.Font")));
            this.scalableLabel1.Image = ((System.Drawing.Image)(resources.GetObject("scalableLabel1.Image")));
            this.scalableLabel1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("scalableLabel1.ImageAlign")));
            this.scalableLabel1.ImageIndex = ((int)(resources.GetObject("scalableLabel1.ImageIndex")));
            this.scalableLabel1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("scalableLabel1.ImeMode")));
            this.scalableLabel1.Location = ((System.Drawing.Point)(resources.GetObject("scalableLabel1.Location")));
            this.scalableLabel1.Name = "scalableLabel1";
            this.scalableLabel1.PaintBorder = false;
            this.scalableLabel1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("scalableLabel1.RightToLeft")));
            this.scalableLabel1.Size = ((System.Drawing.Size)(resources.GetObject("scalableLabel1.Size")));
            this.scalableLabel1.TabIndex = ((int)(resources.GetObject("scalableLabel1.TabIndex")));
            this.scalableLabel1.Text = resources.GetString("scalableLabel1.Text");
            this.scalableLabel1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("scalableLabel1.TextAlign")));
            this.scalableLabel1.Visible = ((bool)(resources.GetObject("scalableLabel1.Visible")));
            this.scalableLabel1.AlraLioFontSize = ((AlraLio.UI.EFontSize)(7));
            this.scalableLabel1.AlraLioFontType = ((AlraLio.UI.EFontType)(0));
            // 
            // scalableLabel2
            // 
            this.scalableLabel2.AccessibleDescription = resources.GetString("scalableLabel2.AccessibleDescription");
            this.scalableLabel2.AccessibleName = resources.GetString("scalableLabel2.AccessibleName");
            this.scalableLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("scalableLabel2.Anchor")));
            this.scalableLabel2.AutoSize = ((bool)(resources.GetObject("scalableLabel2.AutoSize")));
            this.scalableLabel2.BackColor = System.Drawing.Color.Transparent;
            this.scalableLabel2.BorderColor = System.Drawing.Color.Red;
            this.scalableLabel2.CausesValidation = false;
            this.scalableLabel2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("scalableLabel2.Dock")));
            this.scalableLabel2.Enabled = ((bool)(resources.GetObject("scalableLabel2.Enabled")));
            this.scalableLabel2.Font = ((System.Drawing.Font)(resources.GetObject("scalableLabel2.Font")));
            this.scalableLabel2.Image = ((System.Drawing.Image)(resources.GetObject("scalableLabel2.Image")));
            this.scalableLabel2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("scalableLabel2.ImageAlign")));
            this.scalableLabel2.ImageIndex = ((int)(resources.GetObject("scalableLabel2.ImageIndex")));
            this.scalableLabel2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("scalableLabel2.ImeMode")));
            this.scalableLabel2.Location = ((System.Drawing.Point)(resources.GetObject("scalableLabel2.Location")));
            this.scalableLabel2.Name = "scalableLabel2";
            this.scalableLabel2.PaintBorder = false;
            this.scalableLabel2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("scalableLabel2.RightToLeft")));
            this.scalableLabel2.Size = ((System.Drawing.Size)(resources.GetObject("scalableLabel2.Size")));
            this.scalableLabel2.TabIndex = ((int)(resources.GetObject("scalableLabel2.TabIndex")));
            this.scalableLabel2.Text = resources.GetString("scalableLabel2.Text");
            this.scalableLabel2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("scalableLabel2.TextAlign")));
            this.scalableLabel2.Visible = ((bool)(resources.GetObject("scalableLabel2.Visible")));
            this.scalableLabel2.AlraLioFontSize = ((AlraLio.UI.EFontSize)(7));
            this.scalableLabel2.AlraLioFontType = ((AlraLio.UI.EFontType)(0));
            // 
            // PnlDatabaseConnection
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackColor = System.Drawing.Color.FromArgb(((byte)(205)), ((byte)(205)), ((byte)(205)));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.scalableGroupBox2);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "PnlDatabaseConnection";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.scalableGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #region // *** Constructor Generated by Visual Studio Designer ***

        /// <summary>
        /// The constructor required by the Skin Engine
        /// </summary>
        public PnlDatabaseConnection()
        {
            //
            // Required for Visual Studio/Skin AlraLio.UI Support
            //
            InitializeComponent();
        }

        #endregion
    }   
}
