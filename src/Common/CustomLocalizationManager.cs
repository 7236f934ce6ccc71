/*
 * Supplies strings to Telerik controls from the project's own resources when they hold the
 * requested key, and otherwise falls back to Telerik's built-in strings. The resource set is
 * loaded for Configuration.Culture, falling back to parent cultures.
 */
using System.Resources;
using Telerik.Windows.Controls;

namespace Valvovo.ArchivingUI.Common
{
    public class CustomLocalizationManager : LocalizationManager
    {

        #region Override

        public override string GetStringOverride(string key)
        {
            ResourceSet resourceSet = Properties.Resources.ResourceManager.GetResourceSet(Configuration.Culture, true, true);

            if (resourceSet == null)
            {
                return base.GetStringOverride(key);
            }
            else
            {
                // HasKey walks every entry of the set, so each lookup costs time in proportion to
                // the number of entries.
                if (HasKey(resourceSet, key))
                {
                    // GetString without a culture argument resolves against the current thread's
                    // UI culture, not Configuration.Culture.
                    return Properties.Resources.ResourceManager.GetString(key);
                }
                else
                {
                    return base.GetStringOverride(key);
                }


            }

        }

        #endregion Override

        #region Private Methods

        private bool HasKey(ResourceSet resourceSet, string key)
        {
            foreach (System.Collections.DictionaryEntry item in resourceSet)
            {
                if (item.Key.ToString() == key)
                {
                    return true;
                }
            }

            return false;
        }

        #endregion Private Methods
    }
}
