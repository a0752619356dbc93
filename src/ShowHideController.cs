/*
 * Drives the show/hide options panel: each check box in the panel's group boxes is tied to a
 * section and key in the local-machine configuration ini file, and ShowHideController loads their
 * states at construction and writes each click back. A key's fallback value comes from
 * ShowHideSettings, which keeps one table for EasyTrax and one for every other application type,
 * and returns true for any key it does not list. After loading, groups are hidden for density-only
 * mode and the best-match group for Capricorn.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ATSIICore;
using ATSIICore.Util;
using GenericGUI;
using AlraLio.Utility;

namespace PressToolOptionsEditor
{
    public class ShowHideController : ControllerBase
    {
        private readonly IApplicationTypeSettings _applicationSettings;
        private readonly IShowHideSettings _showHideSettings;

        public ShowHideController(IPnlShowHide view, 
            bool bDensityOnlyApp, 
            IApplicationTypeSettings applicationSettings,
            IShowHideSettings showHideSettings,
            ATS2IniFile ats2IniFile,
            LocalMachineConfigurationToolIniFile lmctOptions, 
            IInstrumentOptions instrumentOptions, 
            Shower shower, 
            IEventHandlerHelper eventHelper,
            AlraLio.Utility.FileLocationHelper fileLocationHelper,
            EApplicationType applicationType,
            bool isBelrero)
            : base(view, shower, ats2IniFile, lmctOptions, instrumentOptions, eventHelper, fileLocationHelper, applicationType, isBelrero)
        {
            _applicationSettings = applicationSettings;
            _showHideSettings = showHideSettings;


            // Subscribed before the buttons are populated; every click then goes through
            // HandleCheckBoxButtonClick straight to the ini file, with no separate save step.
            view.CheckBoxButtonClick += new CheckBoxButtonClickedHandler(HandleCheckBoxButtonClick);

            PopulateButtons();
            
            HideButtonsForDensityOnlyMode(bDensityOnlyApp, view);
            // This runs after the density-only step and only hides, so a group hidden there stays
            // hidden.
            HideButtonsForApplicationType(applicationSettings, view);
        }

        private void HandleCheckBoxButtonClick(string section, string key, bool buttonChecked)
        {
            // Matches anywhere in the key, so any key containing this text, including one with a
            // suffix, takes the delta-E path that also writes three sibling keys.
            if (key.IndexOf("show_attribute_deltae_lab") >= 0)
                DeltaEGraphs(section, key, buttonChecked);
            else
                _lmctOptions.SetBool(section, key, buttonChecked);
        }

        private static void HideButtonsForDensityOnlyMode(bool bDensityOnlyApp, IPnlShowHide view)
        {
            // Sets visibility both ways, so for a full application these groups are made visible
            // rather than left as they were.
            view.IsBrightnessGroupVisible = !bDensityOnlyApp;
            view.IsDeltaEGroupVisible = !bDensityOnlyApp;
            view.IsBestMatchGroupBoxVisible = !bDensityOnlyApp;
        }

        private static void HideButtonsForApplicationType(IApplicationTypeSettings applicationSettings, IPnlShowHide view)
        {
            if (applicationSettings.IsCapricorn)
                view.IsBestMatchGroupBoxVisible = false;
        }

        private void PopulateButtons()
        {
            // m_panel is the view held by the base class; if it is not an IPnlShowHide, nothing is
            // populated.
            IPnlShowHide view = m_panel as IPnlShowHide;
            if(view == null)
                return;
            // Only group boxes that are direct children of the panel, and check boxes directly
            // inside them, are visited; controls nested deeper are not populated.
            foreach (Control control in view.Controls)
            {
                GroupBox groupBox = control as GroupBox;
                if (groupBox != null)
                {
                    foreach (Control checkButton in groupBox.Controls)
                    {
                        BtnCheckBoxINI button = checkButton as BtnCheckBoxINI;
                        // Buttons without a section or key have no ini entry to read, so they are
                        // left untouched.
                        if (button != null && button.Section != string.Empty
                            && button.Key != string.Empty)
                        {
                            // The third argument is the fallback passed to GetBool, taken from the
                            // default table for the current application type.
                            bool bEnable = _lmctOptions.GetBool(
                                button.Section, button.Key, this.GetDefaultSetting(button.Key));
                            view.PopulateButton(button.Section, button.Key, bEnable);
                        }
                    }
                }
            }
        }
        
        private bool GetDefaultSetting(string key)
        {
            return _showHideSettings.GetDefaultSetting(key, _applicationSettings.ApplicationType);
        }
        
        private void DeltaEGraphs(string section, string key, bool buttonChecked)
        {
            // Example: key show_attribute_deltae_lab_solid also sets
            // show_attribute_deltae_cie94_solid, show_attribute_deltae_cie2000_solid and
            // show_attribute_deltae_cmc_solid to the same value, so the four delta-E formulas
            // toggle together. Replace acts on every "lab" in the key.
            _lmctOptions.SetBool(section, key, buttonChecked);

            //for deltae, enable /disable the corresponding buttons
            _lmctOptions.SetBool(section, key.Replace("lab", "cie94"), buttonChecked);
            _lmctOptions.SetBool(section, key.Replace("lab", "cie2000"), buttonChecked);
            _lmctOptions.SetBool(section, key.Replace("lab", "cmc"), buttonChecked);
        }
    }

    public class ShowHideSettings : IShowHideSettings
    {
        /// <summary>
        /// Per-key defaults for EasyTrax; entries set to false start hidden in that application.
        /// </summary>
        private readonly Dictionary<string, bool> easyTraxSettings;
        /// <summary>
        /// Defaults for every application type other than EasyTrax; all entries are true.
        /// </summary>
        private readonly Dictionary<string, bool> intelliTraxSettings;

        public ShowHideSettings()
        {
            this.easyTraxSettings = new Dictionary<string, bool>();
            this.intelliTraxSettings = new Dictionary<string, bool>();

            // Indexer assignment rather than Add, so a key written twice, as
            // show_attribute_density_tint is, keeps its last value instead of throwing.
            easyTraxSettings["show_attribute_density_tint"] = true;
            easyTraxSettings["show_attribute_density_overprint"] = true;
            easyTraxSettings["show_attribute_density_tint"] = true;
            easyTraxSettings["show_attribute_density_graysolid"] = true;
            easyTraxSettings["show_attribute_density_paper"] = true;
            easyTraxSettings["show_attribute_brightness_paper"] = true;
            easyTraxSettings["show_actual_data_averages"] = true;
            easyTraxSettings["show_attribute_hue_error_solid"] = false;
            easyTraxSettings["show_attribute_hue_error_overprint"] = false;
            easyTraxSettings["show_attribute_dot_gain_tint"] = true;
            easyTraxSettings["show_attribute_trapping_overprint"] = true;
            easyTraxSettings["show_attribute_color_at_equivalent_density_solid"] = false;
            easyTraxSettings["show_attribute_grayness_solid"] = false;
            easyTraxSettings["show_attribute_grayness_overprint"] = false;
            easyTraxSettings["show_attribute_gray_balance_graytint"] = true;
            easyTraxSettings["show_attribute_print_contrast_tint"] = false;

            intelliTraxSettings["show_attribute_density_tint"] = true;
            intelliTraxSettings["show_attribute_density_overprint"] = true;
            intelliTraxSettings["show_attribute_density_tint"] = true;
            intelliTraxSettings["show_attribute_density_graysolid"] = true;
            intelliTraxSettings["show_attribute_density_paper"] = true;
            intelliTraxSettings["show_attribute_brightness_paper"] = true;
            intelliTraxSettings["show_actual_data_averages"] = true;
            intelliTraxSettings["show_attribute_hue_error_solid"] = true;
            intelliTraxSettings["show_attribute_hue_error_overprint"] = true;
            intelliTraxSettings["show_attribute_dot_gain_tint"] = true;
            intelliTraxSettings["show_attribute_trapping_overprint"] = true;
            intelliTraxSettings["show_attribute_color_at_equivalent_density_solid"] = true;
            intelliTraxSettings["show_attribute_grayness_solid"] = true;
            intelliTraxSettings["show_attribute_grayness_overprint"] = true;
            intelliTraxSettings["show_attribute_gray_balance_graytint"] = true;
            intelliTraxSettings["show_attribute_print_contrast_tint"] = true;
        }

        public bool GetDefaultSetting(string key, EApplicationType applicationType)
        {
            // Only EasyTrax picks the EasyTrax table; IntelliTrax and any other value fall to the
            // second table.
            if (applicationType == EApplicationType.EasyTrax)
                return GetDefaultSetting(easyTraxSettings, key);
            else
                return GetDefaultSetting(intelliTraxSettings, key);
        }
        
        public bool GetDefaultSetting(Dictionary<string, bool> settings, string key)
        {
            // Missing keys default to true: "blahblahblah" returns true, while
            // show_attribute_hue_error_solid looked up in the EasyTrax table returns its stored
            // false.
            return (!settings.ContainsKey(key)) || settings[key];
        }
    }
}
