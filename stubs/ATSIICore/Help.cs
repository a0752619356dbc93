// Stand-in for the maker's ATSIICore.Help and ATSIICore.Icons: the help page dialog and the program's icon.
using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace ATSIICore.Help
{
    public static class HelpHelper
    {
        /// <summary>
        /// The help page lies at the given path below the program's folder.
        /// </summary>
        public static HelpEvent CreateHelpEventWithOutApplicationName(Type applicationType, Form owner, string helpPage)
        {
            return new HelpEvent(owner, Path.Combine(Path.GetDirectoryName(applicationType.Assembly.Location), helpPage));
        }
    }

    /// <summary>
    /// Shows a help page in a dialog; a plain stand-in for a browser, it shows the page's text.
    /// </summary>
    public class HelpEvent
    {
        private readonly Form m_owner;
        private readonly string m_helpPage;

        public HelpEvent(Form owner, string helpPage)
        {
            m_owner = owner;
            m_helpPage = helpPage;
        }

        public void DisplayHelpDialog(object sender, EventArgs e)
        {
            string html = File.ReadAllText(m_helpPage);
            Match title = Regex.Match(html, "<title>(.*?)</title>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            string body = Regex.Replace(html, "<title>.*?</title>", string.Empty, RegexOptions.IgnoreCase | RegexOptions.Singleline);
            body = Regex.Replace(body, "<(/p|br|/h[1-6]|/li)[^>]*>", "\r\n", RegexOptions.IgnoreCase);
            body = WebUtility.HtmlDecode(Regex.Replace(body, "<[^>]*>", string.Empty));
            using (Form dialog = new Form())
            {
                dialog.Text = title.Success ? title.Groups[1].Value.Trim() : Path.GetFileName(m_helpPage);
                dialog.StartPosition = FormStartPosition.CenterParent;
                dialog.ClientSize = new Size(640, 480);
                TextBox text = new TextBox();
                text.Multiline = true;
                text.ReadOnly = true;
                text.ScrollBars = ScrollBars.Vertical;
                text.Dock = DockStyle.Fill;
                text.Text = Regex.Replace(body.Trim(), "[ \t]*(\r?\n)[ \t\r\n]*", "\r\n\r\n");
                Button close = new Button();
                close.Text = "Close";
                close.Dock = DockStyle.Bottom;
                close.Height = 40;
                close.DialogResult = DialogResult.OK;
                dialog.Controls.Add(text);
                dialog.Controls.Add(close);
                dialog.CancelButton = close;
                dialog.ActiveControl = close;
                dialog.ShowDialog(m_owner);
            }
        }
    }
}

namespace ATSIICore.Icons
{
    public class IconFactory
    {
        /// <summary>
        /// A blank placeholder icon.
        /// </summary>
        public Icon GetPressToolOptionsIcon()
        {
            using (Bitmap bitmap = new Bitmap(32, 32))
            {
                return Icon.FromHandle(bitmap.GetHicon());
            }
        }
    }
}
