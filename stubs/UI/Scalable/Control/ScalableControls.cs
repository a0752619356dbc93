// Stand-in for the maker's AlraLio.UI.Scalable.Control label, group box and text box: WinForms controls with the AlraLio font choice.
using System;
using System.Drawing;
using System.Windows.Forms;
using AlraLio.UI.Resource;
using AlraLio.UI.VirtualKeyboard;

namespace AlraLio.UI.Scalable.Control
{
    /// <summary>
    /// Label with the AlraLio font choice and an optional border.
    /// </summary>
    public class ScalableLabel : Label
    {
        private readonly FontChoice m_font = new FontChoice();
        private Color m_borderColor = Color.Black;
        private bool m_bPaintBorder;

        public EFontSize AlraLioFontSize
        {
            get { return m_font.Size; }
            set { m_font.Size = value; Font = m_font.GetFont(); }
        }

        public string AlraLioFontSizeString
        {
            get { return m_font.Size.ToString(); }
            set { if (m_font.TrySetSize(value)) Font = m_font.GetFont(); }
        }

        public EFontType AlraLioFontType
        {
            get { return m_font.Type; }
            set { m_font.Type = value; Font = m_font.GetFont(); }
        }

        public Color BorderColor
        {
            get { return m_borderColor; }
            set { m_borderColor = value; Invalidate(); }
        }

        public bool PaintBorder
        {
            get { return m_bPaintBorder; }
            set { m_bPaintBorder = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (m_bPaintBorder)
            {
                using (Pen pen = new Pen(m_borderColor))
                {
                    e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
                }
            }
        }
    }

    /// <summary>
    /// Group box with the AlraLio font choice for its caption.
    /// </summary>
    public class ScalableGroupBox : GroupBox
    {
        private readonly FontChoice m_font = new FontChoice();

        public EFontSize AlraLioFontSize
        {
            get { return m_font.Size; }
            set { m_font.Size = value; Font = m_font.GetFont(); }
        }

        public EFontType AlraLioFontType
        {
            get { return m_font.Type; }
            set { m_font.Type = value; Font = m_font.GetFont(); }
        }
    }

    /// <summary>
    /// Text box that, unless IgnoreClick is set, opens the on-screen keyboard when clicked.
    /// </summary>
    public class ScalableTextBox : TextBox
    {
        private readonly FontChoice m_font = new FontChoice();
        private bool m_bIgnoreClick;

        public EFontSize AlraLioFontSize
        {
            get { return m_font.Size; }
            set { m_font.Size = value; Font = m_font.GetFont(); }
        }

        public EFontType AlraLioFontType
        {
            get { return m_font.Type; }
            set { m_font.Type = value; Font = m_font.GetFont(); }
        }

        public bool IgnoreClick
        {
            get { return m_bIgnoreClick; }
            set { m_bIgnoreClick = value; }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (!m_bIgnoreClick && !ReadOnly && Enabled)
            {
                string text = VirtualKeyboardFactory.EditText(FindForm(), AccessibleName, Text);
                if (text != null)
                {
                    Text = text;
                }
            }
        }
    }
}
