// Stand-in for Telerik UI for WPF (not served by NuGet): RadButton is a WPF Button.
using System.Windows;
using System.Windows.Controls;

namespace Telerik.Windows.Controls
{
    public class RadButton : Button
    {
        static RadButton()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(RadButton), new FrameworkPropertyMetadata(typeof(Button)));
        }
    }
}
