// Stand-in for the maker's AlraLio.UI.Scalable.Control.ScalableListBox and AlraLio.UI.Enums.EListBoxItemType: an owner-drawn WinForms list for touch use.
using System;
using System.Drawing;
using System.Windows.Forms;
using AlraLio.UI.Enums;

namespace AlraLio.UI.Enums
{
    /// <summary>
    /// Normal items carry a selection mark; NON_SELECTABLE items are plain rows that only highlight.
    /// </summary>
    public enum EListBoxItemType
    {
        eListBoxItemTypeNormal,
        NON_SELECTABLE
    }
}

namespace AlraLio.UI.Scalable.Control
{
    /// <summary>
    /// One row of a ScalableListBox: the caller's object and how the row is drawn.
    /// </summary>
    public class ScalableListBoxItem
    {
        private readonly object m_listBoxObject;
        private readonly EListBoxItemType m_itemType;

        public ScalableListBoxItem(object listBoxObject, EListBoxItemType itemType)
        {
            m_listBoxObject = listBoxObject;
            m_itemType = itemType;
        }

        public object GetListBoxObject()
        {
            return m_listBoxObject;
        }

        public EListBoxItemType ItemType
        {
            get { return m_itemType; }
        }

        public override string ToString()
        {
            return m_listBoxObject == null ? string.Empty : m_listBoxObject.ToString();
        }
    }

    /// <summary>
    /// List of tall rows; a tap selects a row and raises ListBoxItemClickedEvent. Selecting from
    /// code raises nothing.
    /// </summary>
    public class ScalableListBox : ListBox
    {
        public delegate void DelegateListBoxItemClicked(object sender, EventArgs e);

        public event DelegateListBoxItemClicked ListBoxItemClickedEvent;

        private bool m_bAreListBoxItemsDeselectable = true;
        private bool m_bTextCentered;
        private bool m_bTextVerticalCentered = true;
        private int m_iTextXOffset = 4;
        private int m_iIndexBeforeClick = -1;

        public ScalableListBox()
        {
            DrawMode = DrawMode.OwnerDrawFixed;
            IntegralHeight = false;
            ItemHeight = Font.Height + 14;
        }

        #region Properties
        /// <summary>
        /// Whether tapping the selected row again clears the selection.
        /// </summary>
        public bool AreListBoxItemsDeselectable
        {
            get { return m_bAreListBoxItemsDeselectable; }
            set { m_bAreListBoxItemsDeselectable = value; }
        }

        public bool TextCentered
        {
            get { return m_bTextCentered; }
            set { m_bTextCentered = value; Invalidate(); }
        }

        public bool TextVerticalCentered
        {
            get { return m_bTextVerticalCentered; }
            set { m_bTextVerticalCentered = value; Invalidate(); }
        }

        public int TextXOffset
        {
            get { return m_iTextXOffset; }
            set { m_iTextXOffset = value; Invalidate(); }
        }

        public int Count
        {
            get { return Items.Count; }
        }
        #endregion

        #region Items
        public void AddListBoxItem(object listBoxItem, EListBoxItemType itemType)
        {
            Items.Add(new ScalableListBoxItem(listBoxItem, itemType));
        }

        public void RemoveListBoxItems()
        {
            Items.Clear();
        }

        /// <summary>
        /// The caller's object at the index (not the row wrapper).
        /// </summary>
        public object GetItem(int index)
        {
            return ((ScalableListBoxItem)Items[index]).GetListBoxObject();
        }

        public object GetSelectedItem()
        {
            return SelectedIndex < 0 ? null : GetItem(SelectedIndex);
        }

        public void SelectListBoxIndex(int index)
        {
            SelectedIndex = index;
        }

        /// <summary>
        /// Selects the first row whose object equals the given one; otherwise leaves the selection.
        /// </summary>
        public void SelectListBoxObject(object listBoxObject)
        {
            for (int i = 0; i < Items.Count; i++)
            {
                if (Equals(GetItem(i), listBoxObject))
                {
                    SelectedIndex = i;
                    return;
                }
            }
        }
        #endregion

        #region Input and painting
        protected override void OnMouseDown(MouseEventArgs e)
        {
            m_iIndexBeforeClick = SelectedIndex;
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            int index = IndexFromPoint(e.Location);
            if (e.Button != MouseButtons.Left || index < 0 || index >= Items.Count)
            {
                return;
            }
            if (m_bAreListBoxItemsDeselectable && index == m_iIndexBeforeClick)
            {
                ClearSelected();
            }
            else if (SelectedIndex != index)
            {
                SelectedIndex = index;
            }
            if (ListBoxItemClickedEvent != null)
            {
                ListBoxItemClickedEvent(this, EventArgs.Empty);
            }
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            ItemHeight = Font.Height + 14;
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            if (e.Index < 0 || e.Index >= Items.Count)
            {
                return;
            }
            ScalableListBoxItem item = (ScalableListBoxItem)Items[e.Index];
            bool bSelected = (e.State & DrawItemState.Selected) != 0;
            Rectangle row = e.Bounds;
            using (Brush back = new SolidBrush(bSelected ? Color.FromArgb(40, 70, 120) : BackColor))
            using (Pen line = new Pen(Color.FromArgb(150, 150, 150)))
            {
                e.Graphics.FillRectangle(back, row);
                e.Graphics.DrawLine(line, row.Left, row.Bottom - 1, row.Right, row.Bottom - 1);
            }
            int textLeft = row.Left + m_iTextXOffset;
            if (item.ItemType == EListBoxItemType.eListBoxItemTypeNormal)
            {
                int side = Math.Min(16, row.Height - 8);
                Rectangle mark = new Rectangle(textLeft, row.Top + (row.Height - side) / 2, side, side);
                e.Graphics.FillEllipse(Brushes.White, mark);
                e.Graphics.DrawEllipse(Pens.DimGray, mark);
                if (bSelected)
                {
                    e.Graphics.FillEllipse(Brushes.DarkGreen, Rectangle.Inflate(mark, -side / 4, -side / 4));
                }
                textLeft = mark.Right + 6;
            }
            Rectangle textBounds = new Rectangle(textLeft, row.Top, Math.Max(0, row.Right - textLeft - 2), row.Height);
            TextFormatFlags flags = TextFormatFlags.NoPrefix | TextFormatFlags.EndEllipsis |
                (m_bTextCentered ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Left) |
                (m_bTextVerticalCentered ? TextFormatFlags.VerticalCenter : TextFormatFlags.Top);
            TextRenderer.DrawText(e.Graphics, item.ToString(), Font, textBounds, bSelected ? Color.White : ForeColor, flags);
        }
        #endregion
    }
}
