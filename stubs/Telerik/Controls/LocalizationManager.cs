// Stand-in for Telerik UI for WPF (not served by NuGet): the localization manager of the controls; the stand-in
// controls carry no texts of their own, so the base has no string for any key.
namespace Telerik.Windows.Controls
{
    public class LocalizationManager
    {
        public static LocalizationManager Manager { get; set; }

        public virtual string GetStringOverride(string key)
        {
            return null;
        }
    }
}
