// Stand-in for Telerik UI for WPF (not served by NuGet): GridViewDataColumn is a WPF DataGridTextColumn bound through
// DataMemberBinding, whose cell content sits in a GridViewCell and is made by the overridable CreateCellElement.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Telerik.Windows.Controls.GridView;

namespace Telerik.Windows.Controls
{
    public class GridViewDataColumn : DataGridTextColumn
    {
        public BindingBase DataMemberBinding
        {
            get { return Binding; }
            set { Binding = value; }
        }

        public DataGrid DataControl
        {
            get { return DataGridOwner; }
        }

        public virtual FrameworkElement CreateCellElement(GridViewCell cell, object dataItem)
        {
            return base.GenerateElement(cell.ParentCell, dataItem);
        }

        protected override FrameworkElement GenerateElement(DataGridCell cell, object dataItem)
        {
            var gridViewCell = cell.Content as GridViewCell ?? new GridViewCell(this, cell);
            gridViewCell.Content = CreateCellElement(gridViewCell, dataItem);

            return gridViewCell;
        }
    }
}
