// Stand-in for Telerik UI for WPF (not served by NuGet): the header row type that XAML styles name; the stand-in grid
// shows WPF's own DataGridColumnHeadersPresenter.
using System.Windows;
using System.Windows.Controls.Primitives;

namespace Telerik.Windows.Controls.GridView
{
    public class GridViewTableHeaderRow : DataGridColumnHeadersPresenter
    {
        static GridViewTableHeaderRow()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(GridViewTableHeaderRow), new FrameworkPropertyMetadata(typeof(DataGridColumnHeadersPresenter)));
        }
    }
}
