/*
 * Supplies the editor's localized strings through one shared ResourceBundle, created on the first
 * GetResourceBundlePressToolOptionsEditor call and reused afterwards. The base class loads the
 * strings from the resource name that GetResXStringLocation returns.
 */
using AlraLio.Localization;

namespace PressToolOptionsEditor
{
    public class ResourceBundlePressToolOptionsEditor : ResourceBundle
    {
        private static ResourceBundlePressToolOptionsEditor m_resourceBundle;
        private const string RESX_LOCATION = "PressToolOptionsEditor.PressToolOptionsEditorStrings";

        private ResourceBundlePressToolOptionsEditor() {}

        internal static ResourceBundle GetResourceBundlePressToolOptionsEditor()
        {
            if (m_resourceBundle == null)
            {
                m_resourceBundle = new ResourceBundlePressToolOptionsEditor();
            }

            return m_resourceBundle;
        }

        protected override string GetResXStringLocation()
        {
            return RESX_LOCATION;
        }
    }
}
