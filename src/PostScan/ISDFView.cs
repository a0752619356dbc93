/*
 * Reports the create-SDF radio state and accepts enable flags for the SDF print-start and append
 * modes.
 */
using AlraLio.UI.Scalable;
using AlraLio.UI.Scalable.Control;

namespace PressToolOptionsEditor.PostScan
{
    public interface ISDFView
    {
        event RadioButtonChecked CreateSDFChecked;
        void CreateSDFEnabled(bool buttonChecked);
        bool PrintStartModeEnabled { set; }
        bool AppendModeEnabled { set; }
    }
}
