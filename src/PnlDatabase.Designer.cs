using System.Drawing;
using System.Windows.Forms;

using AlraLio.UI;
using AlraLio.UI.Scalable.Control;

namespace PressToolOptionsEditor
{
    public partial class PnlDatabase
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(PnlDatabase));
            this.scalableGroupBox1 = new ScalableGroupBox();
            this.m_KeyboardListBox = new ScalableListBox();
            this.m_pnlDatabaseConnection = new PnlDatabaseConnection();
            this.scalableGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // scalableGroupBox1
            // 
            this.scalableGroupBox1.AccessibleDescription = resources.GetString("scalableGroupBox1.AccessibleDescription");
            this.scalableGroupBox1.AccessibleName = resources.GetString("scalableGroupBox1.AccessibleName");
            this.scalableGroupBox1.Anchor = ((AnchorStyles)(resources.GetObject("scalableGroupBox1.Anchor")));
            this.scalableGroupBox1.BackgroundImage = ((Image)(resources.GetObject("scalableGroupBox1.BackgroundImage")));
            this.scalableGroupBox1.Controls.Add(this.m_KeyboardListBox);
            this.scalableGroupBox1.Dock = ((DockStyle)(resources.GetObject("scalableGroupBox1.Dock")));
            this.scalableGroupBox1.Enabled = ((bool)(resources.GetObject("scalableGroupBox1.Enabled")));
            this.scalableGroupBox1.Font = ((Font)(resources.GetObject("scalableGroupBox1.Font")));
            this.scalableGroupBox1.ImeMode = ((ImeMode)(resources.GetObject("scalableGroupBox1.ImeMode")));
            this.scalableGroupBox1.Location = ((Point)(resources.GetObject("scalableGroupBox1.Location")));
            this.scalableGroupBox1.Name = "scalableGroupBox1";
            this.scalableGroupBox1.RightToLeft = ((RightToLeft)(resources.GetObject("scalableGroupBox1.RightToLeft")));
            this.scalableGroupBox1.Size = ((Size)(resources.GetObject("scalableGroupBox1.Size")));
            this.scalableGroupBox1.TabIndex = ((int)(resources.GetObject("scalableGroupBox1.TabIndex")));
            this.scalableGroupBox1.TabStop = false;
            this.scalableGroupBox1.Text = resources.GetString("scalableGroupBox1.Text");
            this.scalableGroupBox1.Visible = ((bool)(resources.GetObject("scalableGroupBox1.Visible")));
            this.scalableGroupBox1.AlraLioFontSize = EFontSize.Large;
            this.scalableGroupBox1.AlraLioFontType = EFontType.Normal;
            // 
            // m_KeyboardListBox
            // 
            this.m_KeyboardListBox.AccessibleDescription = resources.GetString("m_KeyboardListBox.AccessibleDescription");
            this.m_KeyboardListBox.AccessibleName = resources.GetString("m_KeyboardListBox.AccessibleName");
            this.m_KeyboardListBox.Anchor = ((AnchorStyles)(resources.GetObject("m_KeyboardListBox.Anchor")));
            this.m_KeyboardListBox.AreListBoxItemsDeselectable = false;
            this.m_KeyboardListBox.BackColor = Color.FromArgb(205, 205, 205);
            this.m_KeyboardListBox.BackgroundImage = ((Image)(resources.GetObject("m_KeyboardListBox.BackgroundImage")));
            this.m_KeyboardListBox.Dock = ((DockStyle)(resources.GetObject("m_KeyboardListBox.Dock")));
            this.m_KeyboardListBox.Enabled = ((bool)(resources.GetObject("m_KeyboardListBox.Enabled")));
            this.m_KeyboardListBox.Font = ((Font)(resources.GetObject("m_KeyboardListBox.Font")));
            this.m_KeyboardListBox.ImeMode = ((ImeMode)(resources.GetObject("m_KeyboardListBox.ImeMode")));
            this.m_KeyboardListBox.Location = ((Point)(resources.GetObject("m_KeyboardListBox.Location")));
            this.m_KeyboardListBox.Name = "m_KeyboardListBox";
            this.m_KeyboardListBox.RightToLeft = ((RightToLeft)(resources.GetObject("m_KeyboardListBox.RightToLeft")));
            this.m_KeyboardListBox.Size = ((Size)(resources.GetObject("m_KeyboardListBox.Size")));
            this.m_KeyboardListBox.TabIndex = ((int)(resources.GetObject("m_KeyboardListBox.TabIndex")));
            this.m_KeyboardListBox.Text = resources.GetString("m_KeyboardListBox.Text");
            this.m_KeyboardListBox.TextCentered = ((bool)(resources.GetObject("m_KeyboardListBox.TextCentered")));
            this.m_KeyboardListBox.TextXOffset = ((int)(resources.GetObject("m_KeyboardListBox.TextXOffset")));
            this.m_KeyboardListBox.Visible = ((bool)(resources.GetObject("m_KeyboardListBox.Visible")));
            this.m_KeyboardListBox.ListBoxItemClickedEvent += new ScalableListBox.DelegateListBoxItemClicked(this.m_KeyboardListBox_ListBoxItemClickedEvent);
            // 
            // m_pnlDatabaseConnection
            // 
            this.m_pnlDatabaseConnection.AccessibleDescription = resources.GetString("m_pnlDatabaseConnection.AccessibleDescription");
            this.m_pnlDatabaseConnection.AccessibleName = resources.GetString("m_pnlDatabaseConnection.AccessibleName");
            this.m_pnlDatabaseConnection.Anchor = ((AnchorStyles)(resources.GetObject("m_pnlDatabaseConnection.Anchor")));
            this.m_pnlDatabaseConnection.AutoScroll = ((bool)(resources.GetObject("m_pnlDatabaseConnection.AutoScroll")));
            this.m_pnlDatabaseConnection.AutoScrollMargin = ((Size)(resources.GetObject("m_pnlDatabaseConnection.AutoScrollMargin")));
            this.m_pnlDatabaseConnection.AutoScrollMinSize = ((Size)(resources.GetObject("m_pnlDatabaseConnection.AutoScrollMinSize")));
            this.m_pnlDatabaseConnection.BackColor = Color.FromArgb(205, 205, 205);
            this.m_pnlDatabaseConnection.BackgroundImage = ((Image)(resources.GetObject("m_pnlDatabaseConnection.BackgroundImage")));
            this.m_pnlDatabaseConnection.BackGroundImageSelected = null;
            this.m_pnlDatabaseConnection.BackGroundImageUnSelected = null;
            this.m_pnlDatabaseConnection.Dock = ((DockStyle)(resources.GetObject("m_pnlDatabaseConnection.Dock")));
            this.m_pnlDatabaseConnection.Enabled = ((bool)(resources.GetObject("m_pnlDatabaseConnection.Enabled")));
            this.m_pnlDatabaseConnection.Font = ((Font)(resources.GetObject("m_pnlDatabaseConnection.Font")));
            this.m_pnlDatabaseConnection.ImeMode = ((ImeMode)(resources.GetObject("m_pnlDatabaseConnection.ImeMode")));
            this.m_pnlDatabaseConnection.Location = ((Point)(resources.GetObject("m_pnlDatabaseConnection.Location")));
            this.m_pnlDatabaseConnection.Name = "m_pnlDatabaseConnection";
            this.m_pnlDatabaseConnection.RightToLeft = ((RightToLeft)(resources.GetObject("m_pnlDatabaseConnection.RightToLeft")));
            this.m_pnlDatabaseConnection.Selected = false;
            this.m_pnlDatabaseConnection.Size = ((Size)(resources.GetObject("m_pnlDatabaseConnection.Size")));
            this.m_pnlDatabaseConnection.TabIndex = ((int)(resources.GetObject("m_pnlDatabaseConnection.TabIndex")));
            this.m_pnlDatabaseConnection.Visible = ((bool)(resources.GetObject("m_pnlDatabaseConnection.Visible")));
            // 
            // PnlDatabase
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackColor = Color.FromArgb(205, 205, 205);
            this.BackgroundImage = ((Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.m_pnlDatabaseConnection);
            this.Controls.Add(this.scalableGroupBox1);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((Font)(resources.GetObject("$this.Font")));
            this.ForeColor = Color.Black;
            this.ImeMode = ((ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((Point)(resources.GetObject("$this.Location")));
            this.Name = "PnlDatabase";
            this.RightToLeft = ((RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((Size)(resources.GetObject("$this.Size")));
            this.scalableGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
