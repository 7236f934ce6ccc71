/*
 * Grid column whose cells show a one-based row number, reusing the cell's existing TextBlock when
 * there is one.
 */
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;

namespace Valvovo.ArchivingUI.CustomControl
{
    class RowNumberColumn : GridViewDataColumn
    {
        public override FrameworkElement CreateCellElement(GridViewCell cell, object dataItem)
        {
            TextBlock textBlock = cell.Content as TextBlock;
            if (textBlock == null)
            {
                textBlock = new TextBlock();
            }
            // ItemsSource must implement IList. The third item has index 2 and shows "3"; an item
            // that is not found gives -1+1 and shows "0".
            textBlock.Text = ((this.DataControl.ItemsSource as IList).IndexOf(dataItem) + 1).ToString();

            return textBlock;
        }
    }
}
