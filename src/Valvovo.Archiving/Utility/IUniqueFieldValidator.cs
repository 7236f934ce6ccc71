/*
 * Reports whether a value is unique for the given field, document and document-type IDs.
 */
using System;

namespace Valvovo.Archiving.Utility
{
    public interface IUniqueFieldValidator
    {
        bool IsUnique(string value, Guid fieldId, Guid documentId, Guid documentTypeId);
    }
}
