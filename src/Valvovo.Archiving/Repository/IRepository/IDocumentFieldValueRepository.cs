/*
 * Declares two checks keyed by a field id, on top of the members of IUniqueFieldValidator.
 */
using System;
using Valvovo.Archiving.Utility;

namespace Valvovo.Archiving.Repository.IRepository
{
    public interface IDocumentFieldValueRepository : IUniqueFieldValidator
    {
        bool IsUsedField(Guid fieldId);

        bool IsThereRepetition(Guid fieldId);
    }
}
