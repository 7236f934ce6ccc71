// Stand-in for Telerik UI for WPF (not served by NuGet): options of RadGridView.ExportToXlsx; the stand-in grid has
// no column footers and no groups, so only the column headers can be left out.
namespace Telerik.Windows.Controls
{
    public class GridViewDocumentExportOptions
    {
        public bool ShowColumnHeaders { get; set; }

        public bool ShowColumnFooters { get; set; }

        public bool ShowGroupFooters { get; set; }
    }
}
