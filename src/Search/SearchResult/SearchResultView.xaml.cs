/*
 * Code-behind for the search result grid. It stops double-clicks that do not land on a data row,
 * and it exports the grid to an Excel file the user picks, then opens that file through the shell.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;

namespace Valvovo.ArchivingUI.Search.SearchResult {
    /// <summary>
    /// Interaction logic for SearchResultView.xaml
    /// </summary>
    public partial class SearchResultView : UserControl {
        public SearchResultView() {
            InitializeComponent();

            GrdDocuments.PreviewMouseDoubleClick += OnPreviewMouseDoubleClick;
        }

        private void OnPreviewMouseDoubleClick(object sender, MouseButtonEventArgs e) {
            // Marks the event handled when the clicked element has no GridViewRow ancestor, such
            // as a header or an empty area, so the double-click goes no further.
            e.Handled = ((FrameworkElement)e.OriginalSource).ParentOfType<GridViewRow>() == null;
        }

        private void OnExportResultsToExcelClick(object sender, RoutedEventArgs e) {
            var fileExtension = SR.ExcelFileExtension;

            var sfd = new Microsoft.Win32.SaveFileDialog {
                DefaultExt = fileExtension,
                Filter = string.Format(SR.ExcelSaveDialogFilter, fileExtension, SR.ExcelFilesFilter),
                FilterIndex = 1
            };
            var result = sfd.ShowDialog();
            // ShowDialog returns a nullable bool, so a cancelled or null result skips the export.
            if (result == true) {
                // The stream is disposed before Process.Start, so the workbook is fully written
                // and closed before the shell opens it.
                using (var stream = sfd.OpenFile()) {
                    GrdDocuments.ExportToXlsx(stream, new GridViewDocumentExportOptions {
                        ShowColumnFooters = true,
                        ShowColumnHeaders = true,
                        ShowGroupFooters = true
                    });
                }
                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(sfd.FileName) { UseShellExecute = true });
            }
        }
    }
}
