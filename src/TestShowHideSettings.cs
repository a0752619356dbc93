/*
 * Checks the default visibility table in ShowHideSettings for the EasyTrax and IntelliTrax
 * application types. Each test asks GetDefaultSetting for one attribute key under both types; keys
 * whose EasyTrax default is false must still be true for IntelliTrax, and an unknown key must be
 * true for both.
 */
using NUnit.Framework;
using ATSIICore;

namespace PressToolOptionsEditor
{
    [TestFixture]
    public class TestShowHideSettings
    {
        private ShowHideSettings instance;

        [SetUp]
        public void Setup()
        {
            // A fresh instance per test; the tables are filled in the constructor and not changed
            // afterwards.
            instance = new ShowHideSettings();
        }

        [Test]
        public void TestDefaultSettingsDensities()
        {
            // IntelliTrax goes through the else branch to the second table, where every listed key
            // is true.
            Assert.IsTrue(instance.GetDefaultSetting("show_attribute_density_tint", EApplicationType.IntelliTrax));
            // show_attribute_density_tint is written twice in each table, both times true, so the
            // later write leaves the same result.
            Assert.IsTrue(instance.GetDefaultSetting("show_attribute_density_tint", EApplicationType.EasyTrax));
            
            Assert.IsTrue(instance.GetDefaultSetting("show_attribute_density_overprint", EApplicationType.IntelliTrax));
            Assert.IsTrue(instance.GetDefaultSetting("show_attribute_density_overprint", EApplicationType.EasyTrax));

            Assert.IsTrue(instance.GetDefaultSetting("show_attribute_density_graysolid", EApplicationType.IntelliTrax));
            Assert.IsTrue(instance.GetDefaultSetting("show_attribute_density_graysolid", EApplicationType.EasyTrax));

            Assert.IsTrue(instance.GetDefaultSetting("show_attribute_density_paper", EApplicationType.IntelliTrax));
            Assert.IsTrue(instance.GetDefaultSetting("show_attribute_density_paper", EApplicationType.EasyTrax));
        }

        [Test]
        public void TestDefaultSettingsBrightness()
        {
            Assert.IsTrue(instance.GetDefaultSetting("show_attribute_brightness_paper", EApplicationType.IntelliTrax));
            Assert.IsTrue(instance.GetDefaultSetting("show_attribute_brightness_paper", EApplicationType.EasyTrax));
        }

        [Test]
        public void TestDefaultSettingsOther()
        {
            // show_actual_data_averages has no attribute prefix but is listed in both tables as
            // true.
            Assert.IsTrue(instance.GetDefaultSetting("show_actual_data_averages", EApplicationType.IntelliTrax));
            Assert.IsTrue(instance.GetDefaultSetting("show_actual_data_averages", EApplicationType.EasyTrax));
        }
        
        [Test]
        public void TestDefaultSettingsHueError()
        {
            // Hue error is among the keys the EasyTrax table sets to false, so the two types
            // disagree here.
            Assert.IsTrue(instance.GetDefaultSetting("show_attribute_hue_error_solid", EApplicationType.IntelliTrax));
            Assert.IsFalse(instance.GetDefaultSetting("show_attribute_hue_error_solid", EApplicationType.EasyTrax));

            Assert.IsTrue(instance.GetDefaultSetting("show_attribute_hue_error_overprint", EApplicationType.IntelliTrax));
            Assert.IsFalse(instance.GetDefaultSetting("show_attribute_hue_error_overprint", EApplicationType.EasyTrax));
        }
        
        [Test]
        public void TestDefaultSettingsDotGain()
        {
            // Dot gain and trapping are true in both tables.
            Assert.IsTrue(instance.GetDefaultSetting("show_attribute_dot_gain_tint", EApplicationType.IntelliTrax));
            Assert.IsTrue(instance.GetDefaultSetting("show_attribute_dot_gain_tint", EApplicationType.EasyTrax));
        }

        [Test]
        public void TestDefaultSettingsTrap()
        {
            Assert.IsTrue(instance.GetDefaultSetting("show_attribute_trapping_overprint", EApplicationType.IntelliTrax));
            Assert.IsTrue(instance.GetDefaultSetting("show_attribute_trapping_overprint", EApplicationType.EasyTrax));
        }
        
        [Test]
        public void TestDefaultSettingsBestMatch()
        {
            // This key is false in the EasyTrax table and true in the other.
            Assert.IsTrue(instance.GetDefaultSetting("show_attribute_color_at_equivalent_density_solid", EApplicationType.IntelliTrax));
            Assert.IsFalse(instance.GetDefaultSetting("show_attribute_color_at_equivalent_density_solid", EApplicationType.EasyTrax));
        }

        [Test]
        public void TestDefaultSettingsGrayness()
        {
            // Both grayness keys, solid and overprint, are false for EasyTrax; gray balance below
            // is not, despite the similar name.
            Assert.IsTrue(instance.GetDefaultSetting("show_attribute_grayness_solid", EApplicationType.IntelliTrax));
            Assert.IsFalse(instance.GetDefaultSetting("show_attribute_grayness_solid", EApplicationType.EasyTrax));

            Assert.IsTrue(instance.GetDefaultSetting("show_attribute_grayness_overprint", EApplicationType.IntelliTrax));
            Assert.IsFalse(instance.GetDefaultSetting("show_attribute_grayness_overprint", EApplicationType.EasyTrax));
        }

        [Test]
        public void TestDefaultSettingsGrayBalance()
        {
            Assert.IsTrue(instance.GetDefaultSetting("show_attribute_gray_balance_graytint", EApplicationType.IntelliTrax));
            Assert.IsTrue(instance.GetDefaultSetting("show_attribute_gray_balance_graytint", EApplicationType.EasyTrax));
        }
  
        [Test]
        public void TestDefaultSettingsPrintContrast()
        {
            // Print contrast completes the six EasyTrax-off keys: hue error solid and overprint,
            // color at equivalent density, grayness solid and overprint, and this one.
            Assert.IsTrue(instance.GetDefaultSetting("show_attribute_print_contrast_tint", EApplicationType.IntelliTrax));
            Assert.IsFalse(instance.GetDefaultSetting("show_attribute_print_contrast_tint", EApplicationType.EasyTrax));
        }

        [Test]
        public void TestUnknown()
        {
            // A key absent from both tables is true by the ContainsKey check, so a new attribute
            // defaults to shown until a table lists it.
            Assert.IsTrue(instance.GetDefaultSetting("blahblahblah", EApplicationType.IntelliTrax));
            Assert.IsTrue(instance.GetDefaultSetting("blahblahblah", EApplicationType.EasyTrax));
        }
    }
}
