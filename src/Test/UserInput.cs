using System;
using System.Reflection;
using System.Windows.Forms;
using AlraLio.UI.Scalable.Control;

namespace PressToolOptionsEditor.Test
{
    /// <summary>
    /// What a user's clicks, taps and typing do to a screen's controls, for the click-through tests.
    /// </summary>
    internal static class UserInput
    {
        internal const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;

        internal static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, Private).GetValue(owner);
        }

        internal static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", Private).Invoke(control, new object[] { EventArgs.Empty });
        }

        internal static void Tap(Control control, int x, int y)
        {
            var e = new MouseEventArgs(MouseButtons.Left, 1, x, y, 0);
            foreach (string name in new[] { "OnMouseDown", "OnMouseUp" })
            {
                control.GetType().GetMethod(name, Private).Invoke(control, new object[] { e });
            }
        }

        /// <summary>
        /// The user typed the text on the edit box's on-screen keyboard: the box raises its change.
        /// </summary>
        internal static void Edit(BtnEditBox box, string text)
        {
            box.Text = text;
            ((Delegate)typeof(BtnEditBox).GetField("eTextChangedEvent", Private).GetValue(box)).DynamicInvoke();
        }
    }
}
