/*
 * Scalable dialog hosting a database connection panel and a Connect button. Callers reach the
 * panel through GetDataBaseConnectionPanel, and Connect ends a modal ShowDialog with OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AlraLio.UI.Scalable;

namespace PressToolOptionsEditor
{
	public class DlgDatabaseConnection : AlraLio.UI.Scalable.Form.DlgTemplate
	{
		private AlraLio.UI.Scalable.Control.BtnKeyDoubleWidthGray m_btnConnect;
        private PnlDatabaseConnection	m_pnlDatabaseConnection;

		#region designer code
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(DlgDatabaseConnection));
            this.m_pnlDatabaseConnection = new PnlDatabaseConnection();
            this.m_btnConnect = new AlraLio.UI.Scalable.Control.BtnKeyDoubleWidthGray();
			this.SuspendLayout();
			// 
			// m_lblClose
			// 
            this.m_lblClose.Location = ((System.Drawing.Point)(resources.GetObject("m_lblClose.Location")));
            this.m_lblClose.Name = "m_lblClose";
			// 
			// m_btnClose
			// 
			this.m_btnClose.Location = ((System.Drawing.Point)(resources.GetObject("m_btnClose.Location")));
			this.m_btnClose.Name = "m_btnClose";
			
			// 
			// m_pnlDatabaseConnection
			// 
			this.m_pnlDatabaseConnection.AccessibleDescription = resources.GetString("m_pnlDatabaseConnection.AccessibleDescription");
			this.m_pnlDatabaseConnection.AccessibleName = resources.GetString("m_pnlDatabaseConnection.AccessibleName");
			this.m_pnlDatabaseConnection.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_pnlDatabaseConnection.Anchor")));
			this.m_pnlDatabaseConnection.AutoScroll = ((bool)(resources.GetObject("m_pnlDatabaseConnection.AutoScroll")));
			this.m_pnlDatabaseConnection.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_pnlDatabaseConnection.AutoScrollMargin")));
			this.m_pnlDatabaseConnection.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_pnlDatabaseConnection.AutoScrollMinSize")));
			this.m_pnlDatabaseConnection.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(205)), ((System.Byte)(205)), ((System.Byte)(205)));
			this.m_pnlDatabaseConnection.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_pnlDatabaseConnection.BackgroundImage")));
			this.m_pnlDatabaseConnection.BackGroundImageSelected = null;
			this.m_pnlDatabaseConnection.BackGroundImageUnSelected = null;
			this.m_pnlDatabaseConnection.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_pnlDatabaseConnection.Dock")));
			this.m_pnlDatabaseConnection.Enabled = ((bool)(resources.GetObject("m_pnlDatabaseConnection.Enabled")));
			this.m_pnlDatabaseConnection.Font = ((System.Drawing.Font)(resources.GetObject("m_pnlDatabaseConnection.Font")));
			this.m_pnlDatabaseConnection.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_pnlDatabaseConnection.ImeMode")));
			this.m_pnlDatabaseConnection.Location = ((System.Drawing.Point)(resources.GetObject("m_pnlDatabaseConnection.Location")));
			this.m_pnlDatabaseConnection.Name = "m_pnlDatabaseConnection";
			this.m_pnlDatabaseConnection.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_pnlDatabaseConnection.RightToLeft")));
			this.m_pnlDatabaseConnection.Selected = false;
			this.m_pnlDatabaseConnection.Size = ((System.Drawing.Size)(resources.GetObject("m_pnlDatabaseConnection.Size")));
			this.m_pnlDatabaseConnection.TabIndex = ((int)(resources.GetObject("m_pnlDatabaseConnection.TabIndex")));
			this.m_pnlDatabaseConnection.Visible = ((bool)(resources.GetObject("m_pnlDatabaseConnection.Visible")));
			// 
			// m_btnConnect
			// 
			this.m_btnConnect.AccessibleDescription = resources.GetString("m_btnConnect.AccessibleDescription");
			this.m_btnConnect.AccessibleName = resources.GetString("m_btnConnect.AccessibleName");
			this.m_btnConnect.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnConnect.Anchor")));
			this.m_btnConnect.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(205)), ((System.Byte)(205)), ((System.Byte)(205)));
			this.m_btnConnect.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnConnect.BackgroundImage")));
			this.m_btnConnect.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnConnect.Dock")));
			this.m_btnConnect.Enabled = ((bool)(resources.GetObject("m_btnConnect.Enabled")));
			this.m_btnConnect.Font = ((System.Drawing.Font)(resources.GetObject("m_btnConnect.Font")));
			this.m_btnConnect.Icon = null;
			this.m_btnConnect.IconLocation = new System.Drawing.Point(0, 0);
			this.m_btnConnect.IconSize = new System.Drawing.Size(0, 0);
			this.m_btnConnect.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnConnect.ImeMode")));
			this.m_btnConnect.InActive = false;
			this.m_btnConnect.Location = ((System.Drawing.Point)(resources.GetObject("m_btnConnect.Location")));
			this.m_btnConnect.Name = "m_btnConnect";
			this.m_btnConnect.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnConnect.RightToLeft")));
			this.m_btnConnect.Selected = false;
			this.m_btnConnect.Size = ((System.Drawing.Size)(resources.GetObject("m_btnConnect.Size")));
			this.m_btnConnect.TabIndex = ((int)(resources.GetObject("m_btnConnect.TabIndex")));
			this.m_btnConnect.Text = resources.GetString("m_btnConnect.Text");
			this.m_btnConnect.TextCentered = ((bool)(resources.GetObject("m_btnConnect.TextCentered")));
			this.m_btnConnect.TextXOffset = ((int)(resources.GetObject("m_btnConnect.TextXOffset")));
			this.m_btnConnect.TransparentColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.m_btnConnect.Visible = ((bool)(resources.GetObject("m_btnConnect.Visible")));
			this.m_btnConnect.AlraLioFontSize = AlraLio.UI.EFontSize.Tiny;
			this.m_btnConnect.AlraLioFontStyle = AlraLio.UI.EFontStyle.Normal;
			this.m_btnConnect.AlraLioFontType = AlraLio.UI.EFontType.Arial;
			this.m_btnConnect.Click += new System.EventHandler(this.m_btnConnect_Click);
			// 
			// DlgDatabaseConnection
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.CancelMode = true;
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.CloseMode = false;
			this.Controls.Add(this.m_btnConnect);
			this.Controls.Add(this.m_pnlDatabaseConnection);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "DlgDatabaseConnection";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.SizeOfDialog = new System.Drawing.Size(600, 450);
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.TitleText = "Database Connection"; 
			this.Controls.SetChildIndex(this.m_pnlDatabaseConnection, 0);
			this.Controls.SetChildIndex(this.m_btnConnect, 0);
			this.Controls.SetChildIndex(this.m_btnClose, 0);
			this.Controls.SetChildIndex(this.m_lblClose, 0);
			this.ResumeLayout(false);
		}
        #endregion designer code		
		
		#region Constructor
		public DlgDatabaseConnection()
		{
			InitializeComponent();
			// Replaces the designer title with the localized connection-failure text.
			TitleText = ResourceBundlePressToolOptionsEditor.GetResourceBundlePressToolOptionsEditor().GetString("Database Connection Failed"); 
			AdjustFormToUsersResolution();
		}
        #endregion Constructor

        #region public methods
		public IDataBaseConnectionPanel GetDataBaseConnectionPanel()
		{
			return m_pnlDatabaseConnection;
		}
        #endregion public methods

		#region Events

		private void m_btnConnect_Click(object sender, System.EventArgs e)
		{
			// Setting DialogResult on a form shown with ShowDialog closes it and returns this
			// value to the caller.
			DialogResult			  = DialogResult.OK;
		}
		#endregion Events
	}
}
