/*
 * A scaled dialog holding two tabbed panels into which callers add option pages; the first panel
 * takes pages until it holds five tabs, and later pages go to the second. The panels are built
 * from the form's resources in InitializeComponent, which the constructor runs before scaling the
 * form to the screen resolution and setting the localized title.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AlraLio.UI.Scalable;
using AlraLio.UI.Scalable.Control;
using AlraLio.UI.Scalable.Form;
using AlraLio.Utility;
using AlraLio.Localization;
using AlraLio.Help;
using System.Resources;

namespace PressToolOptionsEditor.UI
{
	public class FrmPressToolOptionsEditor : AlraLio.UI.Scalable.Form.DlgTemplate
	{
		private AlraLio.UI.Scalable.Control.ScalableTabbedPanel m_TabPage1;
		private AlraLio.UI.Scalable.Control.ScalableTabbedPanel m_TabPage2;

		public FrmPressToolOptionsEditor()
		{
			InitializeComponent();
			base.AdjustFormToUsersResolution();

			base.TitleText = ResourceBundlePressToolOptionsEditor.GetResourceBundlePressToolOptionsEditor().GetString("TITLE");
		}
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad (e);
			this.Activate();
		}
		
		public virtual void AddTabPage (Control ctrl, string strTabName)
		{
			// Pages are sized to the first panel's client area even when they are placed on the
			// second.
			ctrl.Size = m_TabPage1.ClientSize;
			ctrl.Location = new Point( 0, 0 );
			if( m_TabPage1.GetTabs().Count < 5 )
			{
				m_TabPage1.AddTabPage( ctrl, strTabName );
			}
			else
			{
				m_TabPage2.AddTabPage( ctrl, strTabName );
			}

		}
		

		public event TabPagePressed PreviousTabClick;
		public event TabPagePressed NextTabClick;

		protected virtual void OnPreviousTab()
		{
			if(PreviousTabClick != null)
				PreviousTabClick();
		}

		protected virtual void OnNextTab()
		{
			if(NextTabClick != null)
				NextTabClick();
		}

		public ScalableTabbedPanel TabPage1
		{
			get { return m_TabPage1; }
		}

		public ScalableTabbedPanel TabPage2
		{
			get { return m_TabPage2; }
		}


		private void InitializeComponent()
		{
			ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmPressToolOptionsEditor));
			this.m_TabPage1 = new AlraLio.UI.Scalable.Control.ScalableTabbedPanel();
			this.m_TabPage2 = new AlraLio.UI.Scalable.Control.ScalableTabbedPanel();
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
			// m_TabPage1
			// 
			this.m_TabPage1.AccessibleDescription = resources.GetString("m_TabPage1.AccessibleDescription");
			this.m_TabPage1.AccessibleName = resources.GetString("m_TabPage1.AccessibleName");
			this.m_TabPage1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_TabPage1.Anchor")));
			this.m_TabPage1.AutoScroll = ((bool)(resources.GetObject("m_TabPage1.AutoScroll")));
			this.m_TabPage1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_TabPage1.AutoScrollMargin")));
			this.m_TabPage1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_TabPage1.AutoScrollMinSize")));
			this.m_TabPage1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(205)), ((System.Byte)(205)), ((System.Byte)(205)));
			this.m_TabPage1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_TabPage1.BackgroundImage")));
			this.m_TabPage1.BackGroundImageSelected = null;
			this.m_TabPage1.BackGroundImageUnSelected = null;
			this.m_TabPage1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_TabPage1.Dock")));
			this.m_TabPage1.Enabled = ((bool)(resources.GetObject("m_TabPage1.Enabled")));
			this.m_TabPage1.Font = ((System.Drawing.Font)(resources.GetObject("m_TabPage1.Font")));
			this.m_TabPage1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_TabPage1.ImeMode")));
			this.m_TabPage1.Location = ((System.Drawing.Point)(resources.GetObject("m_TabPage1.Location")));
			this.m_TabPage1.Name = "m_TabPage1";
			this.m_TabPage1.PanelBackColor = System.Drawing.Color.FromArgb(((System.Byte)(242)), ((System.Byte)(242)), ((System.Byte)(242)));
			this.m_TabPage1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_TabPage1.RightToLeft")));
			this.m_TabPage1.Selected = false;
			this.m_TabPage1.Size = ((System.Drawing.Size)(resources.GetObject("m_TabPage1.Size")));
			this.m_TabPage1.TabIndex = ((int)(resources.GetObject("m_TabPage1.TabIndex")));
			this.m_TabPage1.Visible = ((bool)(resources.GetObject("m_TabPage1.Visible")));
			// 
			// m_TabPage2
			// 
			this.m_TabPage2.AccessibleDescription = resources.GetString("m_TabPage2.AccessibleDescription");
			this.m_TabPage2.AccessibleName = resources.GetString("m_TabPage2.AccessibleName");
			this.m_TabPage2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_TabPage2.Anchor")));
			this.m_TabPage2.AutoScroll = ((bool)(resources.GetObject("m_TabPage2.AutoScroll")));
			this.m_TabPage2.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_TabPage2.AutoScrollMargin")));
			this.m_TabPage2.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_TabPage2.AutoScrollMinSize")));
			this.m_TabPage2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(205)), ((System.Byte)(205)), ((System.Byte)(205)));
			this.m_TabPage2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_TabPage2.BackgroundImage")));
			this.m_TabPage2.BackGroundImageSelected = null;
			this.m_TabPage2.BackGroundImageUnSelected = null;
			this.m_TabPage2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_TabPage2.Dock")));
			this.m_TabPage2.Enabled = ((bool)(resources.GetObject("m_TabPage2.Enabled")));
			this.m_TabPage2.Font = ((System.Drawing.Font)(resources.GetObject("m_TabPage2.Font")));
			this.m_TabPage2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_TabPage2.ImeMode")));
			this.m_TabPage2.Location = ((System.Drawing.Point)(resources.GetObject("m_TabPage2.Location")));
			this.m_TabPage2.Name = "m_TabPage2";
			this.m_TabPage2.PanelBackColor = System.Drawing.Color.FromArgb(((System.Byte)(242)), ((System.Byte)(242)), ((System.Byte)(242)));
			this.m_TabPage2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_TabPage2.RightToLeft")));
			this.m_TabPage2.Selected = false;
			this.m_TabPage2.Size = ((System.Drawing.Size)(resources.GetObject("m_TabPage2.Size")));
			this.m_TabPage2.TabIndex = ((int)(resources.GetObject("m_TabPage2.TabIndex")));
			this.m_TabPage2.Visible = ((bool)(resources.GetObject("m_TabPage2.Visible")));
			// 
			// FrmPressToolOptionsEditor
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.Controls.Add(this.m_TabPage2);
			this.Controls.Add(this.m_TabPage1);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "FrmPressToolOptionsEditor";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.ShowHelpButton = true;
			this.ShowInTaskbar = true;
			this.SizeOfDialog = new System.Drawing.Size(1184, 950);
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.Controls.SetChildIndex(this.m_TabPage1, 0);
			this.Controls.SetChildIndex(this.m_btnClose, 0);
			this.Controls.SetChildIndex(this.m_lblClose, 0);
			this.Controls.SetChildIndex(this.m_TabPage2, 0);
			this.ResumeLayout(false);

		}
	}
}
