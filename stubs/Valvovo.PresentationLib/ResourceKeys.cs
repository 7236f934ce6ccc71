// Stand-in for the maker's Valvovo.PresentationLib (assembly Valvovo.ArchivingUILib, not available): keys of the shared
// styles; the styles are in Themes/Generic.xaml.
using System.Windows;

namespace Valvovo.PresentationLib
{
    public static class ResourceKeys
    {
        public static readonly ComponentResourceKey WindowLabelStyle = new ComponentResourceKey(typeof(ResourceKeys), "WindowLabelStyle");

        public static readonly ComponentResourceKey FooterElementHostStyle = new ComponentResourceKey(typeof(ResourceKeys), "FooterElementHostStyle");

        public static readonly ComponentResourceKey FooterButtonStyle = new ComponentResourceKey(typeof(ResourceKeys), "FooterButtonStyle");
    }
}
