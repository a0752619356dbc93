// Stand-in for the maker's AlraLio.UI.VirtualKeyboard: the keyboard types and an on-screen keyboard dialog for text entry.
using System.Drawing;
using System.Windows.Forms;

namespace AlraLio.UI.VirtualKeyboard
{
    public enum EKeyboardType
    {
        Simple,
        International
    }

    /// <summary>
    /// Holds the keyboard type chosen for the machine and shows that keyboard for text entry.
    /// </summary>
    public static class VirtualKeyboardFactory
    {
        private static EKeyboardType m_keyboardType = EKeyboardType.Simple;

        public static EKeyboardType KeyboardType
        {
            get { return m_keyboardType; }
        }

        public static void SetKeyboardType(EKeyboardType keyboardType)
        {
            m_keyboardType = keyboardType;
        }

        /// <summary>
        /// Shows the current keyboard to edit text; returns the new text, or null when cancelled.
        /// </summary>
        public static string EditText(IWin32Window owner, string title, string text)
        {
            using (DlgKeyboard dlg = new DlgKeyboard(m_keyboardType, title, text))
            {
                return dlg.ShowDialog(owner) == DialogResult.OK ? dlg.EnteredText : null;
            }
        }

        private class DlgKeyboard : System.Windows.Forms.Form
        {
            private const string SimpleKeys = "1234567890QWERTYUIOPASDFGHJKL:\\ZXCVBNM._-/";
            private const string InternationalKeys = "ÄÖÜßÉÈÊÀÂÇÑÅØÆ";
            private readonly TextBox m_textBox = new TextBox();
            private bool m_bShift;

            public DlgKeyboard(EKeyboardType keyboardType, string title, string text)
            {
                Text = title;
                FormBorderStyle = FormBorderStyle.FixedDialog;
                StartPosition = FormStartPosition.CenterParent;
                MinimizeBox = false;
                MaximizeBox = false;
                ShowInTaskbar = false;
                const int keySize = 40;
                m_textBox.SetBounds(8, 8, 10 * keySize, 24);
                m_textBox.Text = text;
                Controls.Add(m_textBox);
                string keys = keyboardType == EKeyboardType.International ? SimpleKeys + InternationalKeys : SimpleKeys;
                for (int i = 0; i < keys.Length; i++)
                {
                    AddKey(keys[i].ToString(), 8 + (i % 10) * keySize, 40 + (i / 10) * keySize, keySize);
                }
                int y = 40 + ((keys.Length + 9) / 10) * keySize;
                AddKey("Shift", 8, y, 2 * keySize).Click += delegate { m_bShift = !m_bShift; };
                AddKey("Space", 8 + 2 * keySize, y, 4 * keySize).Click += delegate { Type(" "); };
                AddKey("<-", 8 + 6 * keySize, y, 2 * keySize).Click += delegate { Backspace(); };
                AddKey("Clear", 8 + 8 * keySize, y, 2 * keySize).Click += delegate { m_textBox.Clear(); };
                y += keySize + 8;
                Button ok = AddKey("OK", 8 + 4 * keySize, y, 3 * keySize);
                ok.DialogResult = DialogResult.OK;
                Button cancel = AddKey("Cancel", 8 + 7 * keySize, y, 3 * keySize);
                cancel.DialogResult = DialogResult.Cancel;
                AcceptButton = ok;
                CancelButton = cancel;
                ClientSize = new Size(16 + 10 * keySize, y + keySize + 8);
            }

            public string EnteredText
            {
                get { return m_textBox.Text; }
            }

            private Button AddKey(string text, int x, int y, int width)
            {
                Button key = new KeyButton();
                key.Text = text;
                key.SetBounds(x, y, width - 2, 38);
                if (text.Length == 1)
                {
                    key.Click += delegate { Type(m_bShift ? text : text.ToLowerInvariant()); };
                }
                Controls.Add(key);
                return key;
            }

            private void Type(string text)
            {
                m_textBox.SelectedText = text;
                m_textBox.Focus();
            }

            /// <summary>
            /// A key takes no focus, so the text box keeps its caret: a text box that gets the
            /// focus back selects all its text, and the next key would replace it.
            /// </summary>
            private class KeyButton : Button
            {
                public KeyButton()
                {
                    SetStyle(ControlStyles.Selectable, false);
                }
            }

            private void Backspace()
            {
                int start = m_textBox.SelectionStart;
                if (m_textBox.SelectionLength == 0 && start > 0)
                {
                    m_textBox.Text = m_textBox.Text.Remove(start - 1, 1);
                    m_textBox.SelectionStart = start - 1;
                }
                else
                {
                    m_textBox.SelectedText = string.Empty;
                }
            }
        }
    }
}
