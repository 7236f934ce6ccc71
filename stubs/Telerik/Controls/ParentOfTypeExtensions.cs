// Stand-in for Telerik UI for WPF (not served by NuGet): finds the nearest ancestor of a type in the visual tree
// (the logical tree for content elements).
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Media3D;

namespace Telerik.Windows.Controls
{
    public static class ParentOfTypeExtensions
    {
        public static T ParentOfType<T>(this DependencyObject element) where T : DependencyObject
        {
            DependencyObject parent = GetParent(element);
            while (parent != null && !(parent is T))
            {
                parent = GetParent(parent);
            }

            return parent as T;
        }

        private static DependencyObject GetParent(DependencyObject element)
        {
            if (element is Visual || element is Visual3D)
            {
                return VisualTreeHelper.GetParent(element) ?? LogicalTreeHelper.GetParent(element);
            }

            return LogicalTreeHelper.GetParent(element);
        }
    }
}
