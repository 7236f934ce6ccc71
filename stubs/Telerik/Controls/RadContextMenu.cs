// Stand-in for Telerik UI for WPF (not served by NuGet): RadContextMenu is a WPF ContextMenu that remembers the
// element that was clicked to open it.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Telerik.Windows.Controls
{
    public class RadContextMenu : ContextMenu
    {
        private DependencyObject clickedElement;

        static RadContextMenu()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(RadContextMenu), new FrameworkPropertyMetadata(typeof(ContextMenu)));
        }

        public T GetClickedElement<T>() where T : FrameworkElement
        {
            return clickedElement as T ?? clickedElement?.ParentOfType<T>();
        }

        protected override void OnOpened(RoutedEventArgs e)
        {
            UIElement target = PlacementTarget;
            clickedElement = target?.InputHitTest(Mouse.GetPosition(target)) as DependencyObject;

            base.OnOpened(e);
        }
    }
}
