/*
 * Constants for saving Excel files. string.Format(ExcelSaveDialogFilter, "xlsx", "Excel") gives
 * "Excel (*.xlsx)|*.xlsx".
 */
namespace Valvovo.ArchivingUI.Search.SearchResult
{
    public static class SR
    {
        public const string ExcelFileExtension = "xlsx";

        public const string ExcelSaveDialogFilter = "{1} (*.{0})|*.{0}";

        public const string ExcelFilesFilter = "Excel";
    }
}
