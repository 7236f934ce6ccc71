/*
 * Operations a permission can grant; the host stores them as numbers, so existing values must not
 * change.
 */
namespace Valvovo.Archiving.Model.Enumerations
{
    public enum OperationType
    {
        AddDocument = 0,
        View = 1,
        Edit = 2,
        Delete = 3,
        AddDocumentFile = 4,
        EditDocumentFile = 5,
        AddFile = 6,
        DeleteFile = 7,
        ScanFile = 8,
        EditFile = 9,
        ExportFile = 10
    }
}
