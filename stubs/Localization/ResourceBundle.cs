// Stand-in for the maker's AlraLio.Localization: localized strings from the resources that a subclass names.
using System.Resources;

namespace AlraLio.Localization
{
    public abstract class ResourceBundle
    {
        private ResourceManager m_resourceManager;

        protected abstract string GetResXStringLocation();

        /// <summary>
        /// The string stored under the key in the current UI culture; the key itself where none is.
        /// </summary>
        public string GetString(string key)
        {
            if (m_resourceManager == null)
            {
                m_resourceManager = new ResourceManager(GetResXStringLocation(), GetType().Assembly);
            }
            return m_resourceManager.GetString(key) ?? key;
        }
    }
}
