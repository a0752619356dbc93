/*
 * Contract for the General options panel. Stored settings go in through the Populate methods and
 * the visibility setters, and user edits come back as events that carry the new value.
 */
using ATSIICore;
using AlraLio.UI.Scalable;
using AlraLio.Utility;

namespace PressToolOptionsEditor.GeneralTab
{
    public delegate void CheckBoxClickHandler(bool buttonChecked);
    /// <summary>
    /// A single event serves all six buttons by passing which GeneralCheckButtons entry was toggled
    /// together with its new checked state.
    /// </summary>
    public delegate void CheckButtonPressedHandler(GeneralCheckButtons buttonPressed, bool buttonChecked);
    public delegate void IntChangeHandler(int value);
    public delegate void CalSpaceTypeSelected(ECalSpaceType calSpaceType);

    /// <summary>
    /// Hands back the selected list item object, not an index; the items are strings added through
    /// AddDeltaEListBoxItem.
    /// </summary>
    public delegate void DeltaEListBoxClick(object selectedItem);
    public interface IPnlGeneral : IScalable
    {
        event CheckButtonPressedHandler CheckButtonPressed;
        event DeltaEListBoxClick DeltaESelected;
        event CheckBoxClickHandler CheckBoxAutoVacPressed;
        event IntChangeHandler AutoVacTimeOutInterval;
        event IntChangeHandler CalibrationInterval;
        event IntChangeHandler CalibrationSleep;
        event IntChangeHandler NumberOfGraphsChanged;
        /// <summary>
        /// Carries no data; it only asks for the extra options to be shown.
        /// </summary>
        event GenericEventHandler MoreRequest;
        event CalSpaceTypeSelected CalSpaceTypeSelectedEvent;
        void PopulateButtons(GeneralCheckButtons button, bool buttonChecked);
        void PopulateDeltaE(EDeltaECalculation deltaECalc);
        void PopulateAutoValChecked(bool value);
        void PopulateAutoValTimeout(int value);
        void AddDeltaEListBoxItem(string listBoxItem);
        void PopulateCalibrationInterval(int value);
        void PopulateCalibrationSleep(int value);
        void PopulateGraphCount(int graphs);
        /// <summary>
        /// The graph minimum and maximum bound the -/+ steps; a typed count is reported as typed.
        /// </summary>
        void PopulateGraphMin(int minValue);
        void PopulateGraphMax(int maxValue);
        void PopulateUseFormerAlralioStandard(ECalSpaceType value);

        bool DeltaEGroupBoxVisible { set; }
        bool VacuumShutdownBoxVisible { set; }
        bool DataTransformationBoxVisible { set; }
    }
}
