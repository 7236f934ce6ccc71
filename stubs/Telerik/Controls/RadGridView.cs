// Stand-in for Telerik UI for WPF (not served by NuGet): RadGridView is a WPF DataGrid whose rows are GridViewRows;
// ExportToXlsx writes the visible columns and the rows to an xlsx workbook through ClosedXML.
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using ClosedXML.Excel;
using Telerik.Windows.Controls.GridView;

namespace Telerik.Windows.Controls
{
    /// <summary>
    /// Built on the WPF DataGrid rather than on Telerik's own grid control.
    /// </summary>
    public class RadGridView : DataGrid
    {
        static RadGridView()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(RadGridView), new FrameworkPropertyMetadata(typeof(DataGrid)));
        }

        public bool CanUserInsertRows
        {
            get { return CanUserAddRows; }
            set { CanUserAddRows = value; }
        }

        /// <summary>
        /// Stored but never read here, unlike Telerik, where it shows the panel for grouping by
        /// column.
        /// </summary>
        public bool ShowGroupPanel { get; set; }

        public void ScrollIndexIntoView(int index)
        {
            if (index >= 0 && index < Items.Count)
            {
                ScrollIntoView(Items[index]);
            }
        }

        /// <summary>
        /// Reads only ShowColumnHeaders from the options.
        /// </summary>
        public void ExportToXlsx(Stream stream, GridViewDocumentExportOptions options)
        {
            var columns = Columns.Where(column => column.Visibility == Visibility.Visible).OrderBy(column => column.DisplayIndex).ToList();

            using (var workbook = new XLWorkbook())
            {
                IXLWorksheet worksheet = workbook.Worksheets.Add("Sheet1");
                int row = 1;

                if (options.ShowColumnHeaders)
                {
                    for (int i = 0; i < columns.Count; i++)
                    {
                        worksheet.Cell(row, i + 1).Value = System.Convert.ToString(columns[i].Header);
                    }
                    row++;
                }

                foreach (object item in Items)
                {
                    if (item == CollectionView.NewItemPlaceholder)
                    {
                        continue;
                    }

                    for (int i = 0; i < columns.Count; i++)
                    {
                        worksheet.Cell(row, i + 1).Value = XLCellValue.FromObject(columns[i].OnCopyingCellClipboardContent(item));
                    }
                    row++;
                }

                workbook.SaveAs(stream);
            }
        }

        protected override DependencyObject GetContainerForItemOverride()
        {
            return new GridViewRow();
        }
    }
}
