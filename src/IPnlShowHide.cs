using AlraLio.UI.Scalable;
using System.Windows.Forms;

namespace PressToolOptionsEditor
{
    /// <summary>
    /// Show/hide panel whose group visibility is set from outside.
    /// </summary>
    public interface IPnlShowHide : IScalable
    {
        /// <summary>
        /// Exposed as an event so the check button panel can register with it.
        /// </summary>
        event CheckBoxButtonClickedHandler CheckBoxButtonClick; //had to make an event because I needed to register with the checkbuttonpanel  
        System.Windows.Forms.Control.ControlCollection Controls { get;}
        bool IsBrightnessGroupVisible { set; }
        bool IsDeltaEGroupVisible { set; }
        bool IsBestMatchGroupBoxVisible { set; }
        void PopulateButton(string section, string key, bool buttonChecked); 
    }
}
