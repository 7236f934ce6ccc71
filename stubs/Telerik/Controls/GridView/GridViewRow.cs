// Stand-in for Telerik UI for WPF (not served by NuGet): GridViewRow is the WPF DataGridRow of a RadGridView.
using System.Windows;
using System.Windows.Controls;

namespace Telerik.Windows.Controls.GridView
{
    public class GridViewRow : DataGridRow
    {
        static GridViewRow()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(GridViewRow), new FrameworkPropertyMetadata(typeof(DataGridRow)));
        }

        public bool IsCurrent
        {
            get
            {
                var grid = ItemsControl.ItemsControlFromItemContainer(this) as DataGrid;
                return grid != null && Equals(grid.CurrentItem, Item);
            }
            set
            {
                var grid = ItemsControl.ItemsControlFromItemContainer(this) as DataGrid;
                if (grid == null)
                {
                    return;
                }

                if (value)
                {
                    grid.CurrentItem = Item;
                }
                else if (Equals(grid.CurrentItem, Item))
                {
                    grid.CurrentItem = null;
                }
            }
        }
    }
}
