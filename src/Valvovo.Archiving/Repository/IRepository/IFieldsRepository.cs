/*
 * Declares the field-definition store that FieldsRepository implements: listing with or without
 * hidden fields, name checks, and add, update and delete.
 */
using System;
using System.Collections.Generic;
using Valvovo.Archiving.Model;

namespace Valvovo.Archiving.Repository.IRepository
{
    public interface IFieldsRepository
    {
        List<Field> GetFields(bool includeHidden);

        bool IsUsedName(Guid id, string name);

        bool IsUsedLatinName(Guid id, string latinName);

        void AddField(Field field);

        void UpdateField(Field field);

        void DeleteField(Guid id);
    }
}
