// Stand-in for the maker's AlraLio.UI.Scalable.Form.DlgTemplate (and the AlraLio.Help.UI help event type): a borderless dialog frame with title bar, help, about, close and cancel.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using AlraLio.Help.UI;
using AlraLio.UI.Scalable.Control;

namespace AlraLio.Help.UI
{
    /// <summary>
    /// Raised when the user asks for help on a dialog; sender is the dialog.
    /// </summary>
    public delegate void HelpRequestedHandler(object sender, EventArgs e);
}

namespace AlraLio.UI.Scalable.Form
{
    /// <summary>
    /// Dialog frame: a title bar showing TitleText with optional about and help buttons, and a
    /// Close and a Cancel button (each with a caption label) whose visibility CloseMode and
    /// CancelMode choose. Subclasses place m_btnClose/m_lblClose and m_btnCancel/m_lblCancel.
    /// </summary>
    public class DlgTemplate : System.Windows.Forms.Form
    {
        public const int TitleBarHeight = 40;

        protected BtnKeyGray m_btnClose;
        protected ScalableLabel m_lblClose;
        protected BtnKeyGray m_btnCancel;
        protected ScalableLabel m_lblCancel;
        private readonly BtnKeyGray m_btnHelp;
        private readonly BtnKeyGray m_btnAbout;
        private string m_strTitleText = string.Empty;
        private System.Windows.Forms.Form m_frmAboutBox;
        private Point m_dragStart;
        private bool m_bDragging;
        private bool m_bPlacing;
        private readonly HashSet<System.Windows.Forms.Control> m_placedBySubclass = new HashSet<System.Windows.Forms.Control>();

        public event HelpRequestedHandler eOnHelpEvent;

        public DlgTemplate()
        {
            SuspendLayout();
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            BackColor = Color.FromArgb(205, 205, 205);
            ClientSize = new Size(600, 450);
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            // The dialogs are laid out in pixels (SizeOfDialog); the old font-based scaling by
            // AutoScaleBaseSize would stretch them wherever the default font differs.
#pragma warning disable 618
            AutoScale = false;
#pragma warning restore 618

            EventHandler onClose = delegate { Close(); };
            EventHandler onCancel = delegate { Cancel(); };
            m_btnClose = AddButton("X", onClose);
            m_lblClose = AddCaption("Close", onClose);
            m_btnCancel = AddButton("\u2190", onCancel);
            m_lblCancel = AddCaption("Cancel", onCancel);
            m_btnHelp = AddButton("?", delegate { OnHelp(); });
            m_btnAbout = AddButton("i", delegate { ShowAboutBox(); });
            m_btnHelp.Size = m_btnAbout.Size = new Size(40, TitleBarHeight - 8);
            m_btnHelp.Visible = false;
            m_btnAbout.Visible = false;
            CancelMode = false;
            PlaceFrameButtons();
            TrackPlacement(m_btnClose);
            TrackPlacement(m_btnCancel);
            TrackPlacement(m_lblClose);
            TrackPlacement(m_lblCancel);
            ResumeLayout(false);
        }

        #region Properties
        /// <summary>
        /// The title shown in the title bar (and as the window text).
        /// </summary>
        public string TitleText
        {
            get { return m_strTitleText; }
            set
            {
                m_strTitleText = value ?? string.Empty;
                Text = m_strTitleText;
                Invalidate(new Rectangle(0, 0, Width, TitleBarHeight));
            }
        }

        public bool ShowHelpButton
        {
            get { return m_btnHelp.Visible; }
            set { m_btnHelp.Visible = value; PlaceFrameButtons(); }
        }

        /// <summary>
        /// Whether the Close button and its label are shown; Close closes the dialog.
        /// </summary>
        public bool CloseMode
        {
            get { return m_btnClose.Visible; }
            set { m_btnClose.Visible = value; m_lblClose.Visible = value; PlaceFrameButtons(); }
        }

        /// <summary>
        /// Whether the Cancel button and its label are shown; Cancel ends the dialog with DialogResult.Cancel.
        /// </summary>
        public bool CancelMode
        {
            get { return m_btnCancel.Visible; }
            set { m_btnCancel.Visible = value; m_lblCancel.Visible = value; }
        }

        public Size SizeOfDialog
        {
            get { return Size; }
            set { Size = value; }
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Gives the about button a box to show; null hides the button.
        /// </summary>
        public void SetAboutBox(System.Windows.Forms.Form aboutBox)
        {
            m_frmAboutBox = aboutBox;
            m_btnAbout.Visible = aboutBox != null;
            PlaceFrameButtons();
        }

        /// <summary>
        /// Shrinks the dialog to the screen's working area when it is larger, and centres it there.
        /// </summary>
        public void AdjustFormToUsersResolution()
        {
            Rectangle area = Screen.FromControl(this).WorkingArea;
            if (Width <= area.Width && Height <= area.Height)
            {
                return;
            }
            Size = new Size(Math.Min(Width, area.Width), Math.Min(Height, area.Height));
            StartPosition = FormStartPosition.Manual;
            Location = new Point(area.Left + (area.Width - Width) / 2, area.Top + (area.Height - Height) / 2);
        }
        #endregion

        #region Behaviour
        protected virtual void OnHelp()
        {
            if (eOnHelpEvent != null)
            {
                eOnHelpEvent(this, EventArgs.Empty);
            }
        }

        private void ShowAboutBox()
        {
            if (m_frmAboutBox != null && !m_frmAboutBox.IsDisposed)
            {
                m_frmAboutBox.StartPosition = FormStartPosition.CenterParent;
                m_frmAboutBox.ShowDialog(this);
            }
        }

        private void Cancel()
        {
            DialogResult = DialogResult.Cancel;
            if (!Modal)
            {
                Close();
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            PlaceFrameButtons();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            PlaceFrameButtons();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            m_bDragging = e.Button == MouseButtons.Left && e.Y < TitleBarHeight;
            m_dragStart = e.Location;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (m_bDragging)
            {
                Location = new Point(Left + e.X - m_dragStart.X, Top + e.Y - m_dragStart.Y);
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            m_bDragging = false;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle bar = new Rectangle(0, 0, ClientSize.Width, TitleBarHeight);
            using (Brush brush = new SolidBrush(Color.FromArgb(55, 65, 85)))
            using (Font font = new Font("Arial", 13f, FontStyle.Bold))
            {
                e.Graphics.FillRectangle(brush, bar);
                bar.X += 12;
                bar.Width -= 110;
                TextRenderer.DrawText(e.Graphics, m_strTitleText.Length > 0 ? m_strTitleText : Text, font, bar, Color.White,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
            }
            e.Graphics.DrawRectangle(Pens.DimGray, 0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
        }
        #endregion

        #region Frame controls
        private BtnKeyGray AddButton(string text, EventHandler onClick)
        {
            BtnKeyGray button = new BtnKeyGray();
            button.Text = text;
            button.Size = new Size(64, 44);
            button.Font = new Font("Arial", 14f, FontStyle.Bold);
            button.Click += onClick;
            Controls.Add(button);
            return button;
        }

        private ScalableLabel AddCaption(string text, EventHandler onClick)
        {
            ScalableLabel label = new ScalableLabel();
            label.Text = text;
            label.AutoSize = true;
            label.BackColor = Color.Transparent;
            label.Size = new Size(84, 20);
            label.Click += onClick;
            Controls.Add(label);
            return label;
        }

        /// <summary>
        /// Keeps help and about at the right of the title bar. Close and Cancel, with their captions
        /// under them, sit at the bottom right unless the subclass placed them inside the dialog.
        /// </summary>
        private void PlaceFrameButtons()
        {
            if (m_btnHelp == null || m_btnAbout == null)
            {
                return;
            }
            m_bPlacing = true;
            int right = ClientSize.Width - 4;
            if (m_btnHelp.Visible)
            {
                m_btnHelp.Location = new Point(right - m_btnHelp.Width, 4);
                right = m_btnHelp.Left - 4;
            }
            m_btnAbout.Location = new Point(right - m_btnAbout.Width, 4);
            PlaceDefault(m_btnClose, new Point(ClientSize.Width - 80, ClientSize.Height - 74));
            // Cancel stands left of Close, or in its place when Close is hidden.
            PlaceDefault(m_btnCancel, new Point(m_btnClose.Left - (m_btnClose.Visible ? 84 : 0), m_btnClose.Top));
            PlaceDefault(m_lblClose, new Point(m_btnClose.Left + (m_btnClose.Width - m_lblClose.Width) / 2, m_btnClose.Bottom + 2));
            PlaceDefault(m_lblCancel, new Point(m_btnCancel.Left + (m_btnCancel.Width - m_lblCancel.Width) / 2, m_btnCancel.Bottom + 2));
            m_bPlacing = false;
        }

        private void PlaceDefault(System.Windows.Forms.Control control, Point location)
        {
            bool bInside = new Rectangle(Point.Empty, ClientSize).Contains(control.Bounds);
            if (!m_placedBySubclass.Contains(control) || !bInside)
            {
                control.Location = location;
            }
        }

        private void TrackPlacement(System.Windows.Forms.Control control)
        {
            control.LocationChanged += delegate
            {
                if (!m_bPlacing)
                {
                    m_placedBySubclass.Add(control);
                }
            };
        }
        #endregion
    }
}
