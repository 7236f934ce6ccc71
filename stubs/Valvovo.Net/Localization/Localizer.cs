// Stand-in for the maker's framework Valvovo.Net.Localization (not available): texts by key from the registered
// resources for the current UI culture, then in the framework's own texts; a key that no resource holds is its own text.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Resources;

namespace Valvovo.Net.Localization
{
    public static class Localizer
    {
        private static readonly List<ResourceManager> resourceManagers = new List<ResourceManager>();
        private static readonly ResourceSet frameworkResources = new ResourceSet(
            typeof(Localizer).Assembly.GetManifestResourceStream("Stubs.Valvovo.Net.Localization.FrameworkResources.resources"));

        public static void AddResource(string baseName)
        {
            string resourceName = baseName + ".resources";
            Assembly assembly = AppDomain.CurrentDomain.GetAssemblies()
                .FirstOrDefault(a => !a.IsDynamic && a.GetManifestResourceNames().Contains(resourceName));

            if (assembly == null)
            {
                throw new MissingManifestResourceException(resourceName);
            }

            resourceManagers.Add(new ResourceManager(baseName, assembly));
        }

        public static string GetString(string key)
        {
            return GetString(key, null);
        }

        public static string GetString(string key, string baseName)
        {
            foreach (ResourceManager resourceManager in resourceManagers)
            {
                if (baseName != null && resourceManager.BaseName != baseName)
                {
                    continue;
                }

                string text = resourceManager.GetString(key, CultureInfo.CurrentUICulture);
                if (text != null)
                {
                    return text;
                }
            }

            return frameworkResources.GetString(key) ?? key;
        }
    }
}
