// Stand-in for the maker's AlraLio.UI.Scalable.Control panels: ScalablePanel, ScalableRadioButtonPanel and ScalableTabbedPanel as real WinForms panels.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using WinControl = System.Windows.Forms.Control;

namespace AlraLio.UI.Scalable.Control
{
    /// <summary>
    /// Panel that remembers its designed bounds and shows one of two background images by Selected.
    /// </summary>
    public class ScalablePanel : Panel, IScalable
    {
        private bool m_bSelected;
        private Image m_backGroundImageSelected;
        private Image m_backGroundImageUnSelected;
        private Rectangle m_originalBounds = Rectangle.Empty;

        public bool Selected
        {
            get { return m_bSelected; }
            set { m_bSelected = value; ShowStateImage(); }
        }

        public Image BackGroundImageSelected
        {
            get { return m_backGroundImageSelected; }
            set { m_backGroundImageSelected = value; ShowStateImage(); }
        }

        public Image BackGroundImageUnSelected
        {
            get { return m_backGroundImageUnSelected; }
            set { m_backGroundImageUnSelected = value; ShowStateImage(); }
        }

        public void SaveCurrentLocationAsOriginal()
        {
            m_originalBounds = Bounds;
        }

        /// <summary>
        /// Lays the panel out at its saved bounds; the screens run 1:1, so the size is kept.
        /// </summary>
        public void Scale()
        {
            if (!m_originalBounds.IsEmpty)
            {
                Bounds = m_originalBounds;
            }
        }

        private void ShowStateImage()
        {
            Image image = m_bSelected ? m_backGroundImageSelected : m_backGroundImageUnSelected;
            if (image != null)
            {
                BackgroundImage = image;
            }
            Invalidate();
        }
    }

    /// <summary>
    /// Panel of radio buttons: children route their Click to OnControlClicked, which records the
    /// clicked child's index in m_iSelectedIndex and calls OnControlClickedImpl.
    /// </summary>
    public class ScalableRadioButtonPanel : ScalablePanel
    {
        protected int m_iSelectedIndex = -1;

        protected void OnControlClicked(object sender, EventArgs e)
        {
            int index = Controls.IndexOf(sender as WinControl);
            if (index < 0)
            {
                return;
            }
            m_iSelectedIndex = index;
            OnControlClickedImpl();
        }

        /// <summary>
        /// By default the clicked radio becomes the only selected one.
        /// </summary>
        protected virtual void OnControlClickedImpl()
        {
            for (int i = 0; i < Controls.Count; i++)
            {
                BtnRadio radio = Controls[i] as BtnRadio;
                if (radio != null)
                {
                    radio.Selected = i == m_iSelectedIndex;
                }
            }
        }
    }

    /// <summary>
    /// Tab strip: named pages below a row of tab headers; clicking a header shows its page and
    /// hides the others.
    /// </summary>
    public class ScalableTabbedPanel : ScalablePanel
    {
        private const int HeaderHeight = 44;
        private const int MaxHeaderWidth = 220;
        private readonly List<WinControl> m_pages = new List<WinControl>();
        private readonly List<string> m_names = new List<string>();
        private int m_iSelectedPage = -1;
        private Color m_panelBackColor = Color.FromArgb(242, 242, 242);

        public ScalableTabbedPanel()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint |
                ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        /// <summary>
        /// Colour of the selected tab header and of the frame around the pages.
        /// </summary>
        public Color PanelBackColor
        {
            get { return m_panelBackColor; }
            set { m_panelBackColor = value; Invalidate(); }
        }

        public void AddTabPage(WinControl page, string name)
        {
            m_pages.Add(page);
            m_names.Add(name ?? string.Empty);
            page.Visible = false;
            Controls.Add(page);
            PlacePage(page);
            if (m_iSelectedPage < 0)
            {
                SelectTabPage(0);
            }
            Invalidate();
        }

        public List<WinControl> GetTabs()
        {
            return new List<WinControl>(m_pages);
        }

        public void SelectTabPage(int index)
        {
            if (index < 0 || index >= m_pages.Count)
            {
                return;
            }
            m_iSelectedPage = index;
            for (int i = 0; i < m_pages.Count; i++)
            {
                m_pages[i].Visible = i == index;
            }
            m_pages[index].BringToFront();
            Invalidate();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            foreach (WinControl page in m_pages)
            {
                PlacePage(page);
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            for (int i = 0; i < m_pages.Count; i++)
            {
                if (GetHeaderBounds(i).Contains(e.Location))
                {
                    SelectTabPage(i);
                    return;
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Brush frame = new SolidBrush(m_panelBackColor))
            {
                e.Graphics.FillRectangle(frame, 0, HeaderHeight - 2, Width, Height - HeaderHeight + 2);
            }
            for (int i = 0; i < m_pages.Count; i++)
            {
                bool bSelected = i == m_iSelectedPage;
                Rectangle header = GetHeaderBounds(i);
                if (bSelected)
                {
                    header.Height += 2;
                }
                using (Brush brush = new SolidBrush(bSelected ? m_panelBackColor : Color.FromArgb(170, 170, 170)))
                using (Pen pen = new Pen(Color.FromArgb(90, 90, 90)))
                {
                    e.Graphics.FillRectangle(brush, header);
                    e.Graphics.DrawRectangle(pen, header.X, header.Y, header.Width - 1, header.Height - (bSelected ? 2 : 1));
                }
                using (Font font = new Font(Font, bSelected ? FontStyle.Bold : FontStyle.Regular))
                {
                    TextRenderer.DrawText(e.Graphics, m_names[i], font, header, Color.Black,
                        TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter |
                        TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
                }
            }
        }

        private Rectangle GetHeaderBounds(int index)
        {
            int width = Math.Min(MaxHeaderWidth, (ClientSize.Width - 4) / Math.Max(1, m_pages.Count));
            return new Rectangle(2 + index * width, 4, width - 2, HeaderHeight - 6);
        }

        private void PlacePage(WinControl page)
        {
            page.Location = new Point(2, HeaderHeight);
            page.Size = new Size(Math.Max(0, ClientSize.Width - 4), Math.Max(0, ClientSize.Height - HeaderHeight - 2));
        }
    }
}
