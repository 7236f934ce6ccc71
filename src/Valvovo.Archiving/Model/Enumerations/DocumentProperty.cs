/*
 * Built-in document properties, such as creation date, name, creator and size in kilobytes.
 */
namespace Valvovo.Archiving.Model.Enumerations
{
    public enum DocumentProperty
    {
        CreateDate,
        DocumentName,
        DocumentFileName,
        DocumentCreatedBy,
        DocumentSizeKB,
        idDocumentType
    }
}
