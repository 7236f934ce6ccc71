// Stand-in for Telerik UI for WPF (not served by NuGet): the header cell type that XAML styles name; the stand-in grid
// shows WPF's own DataGridColumnHeader.
using System.Windows;
using System.Windows.Controls.Primitives;

namespace Telerik.Windows.Controls.GridView
{
    public class GridViewHeaderCell : DataGridColumnHeader
    {
        static GridViewHeaderCell()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(GridViewHeaderCell), new FrameworkPropertyMetadata(typeof(DataGridColumnHeader)));
        }
    }
}
