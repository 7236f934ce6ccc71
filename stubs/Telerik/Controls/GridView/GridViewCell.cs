// Stand-in for Telerik UI for WPF (not served by NuGet): GridViewCell holds the content of a GridViewDataColumn's cell
// inside the WPF DataGridCell.
using System.Windows;
using System.Windows.Controls;

namespace Telerik.Windows.Controls.GridView
{
    public class GridViewCell : ContentControl
    {
        static GridViewCell()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(GridViewCell), new FrameworkPropertyMetadata(typeof(ContentControl)));
            FocusableProperty.OverrideMetadata(typeof(GridViewCell), new FrameworkPropertyMetadata(false));
        }

        internal GridViewCell(GridViewDataColumn column, DataGridCell parentCell)
        {
            Column = column;
            ParentCell = parentCell;
        }

        public GridViewDataColumn Column { get; private set; }

        internal DataGridCell ParentCell { get; private set; }

        public bool IsCurrent
        {
            get
            {
                DataGrid grid = Column.DataControl;
                return grid != null && grid.CurrentCell.Column == Column && Equals(grid.CurrentCell.Item, DataContext);
            }
            set
            {
                DataGrid grid = Column.DataControl;
                if (grid != null && value)
                {
                    grid.CurrentCell = new DataGridCellInfo(DataContext, Column);
                }
            }
        }
    }
}
