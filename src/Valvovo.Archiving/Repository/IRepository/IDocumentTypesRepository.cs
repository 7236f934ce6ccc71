/*
 * Declares the document-type store that DocumentTypesRepository implements: reading types with or
 * without fields and file formats, name and use checks, numbering, security lookup and writes.
 */
using System;
using System.Collections.Generic;
using Valvovo.Archiving.Model;
using Valvovo.Archiving.Model.Enumerations;

namespace Valvovo.Archiving.Repository.IRepository
{
    public interface IDocumentTypesRepository
    {
        List<DocumentType> GetDocumentTypes(bool includeDetails);

        DocumentType GetDocumentType(Guid id);

        List<Field> GetFields(bool includeHidden);

        bool IsUsedName(Guid id, string name);

        bool IsUsedLatinName(Guid id, string latinName);

        bool IsDocumentTypeFieldUsedInDocument(Guid documentTypeId, Guid fieldId);

        bool IsTypeUsedInRelatedTypes(Guid typeGuid);

        long GetMaxNumber();

        SecurityLevel GetSecurityLevel(Guid id);

        void AddDocumentType(DocumentType documentType);

        void UpdateDocumentType(DocumentType documentType);

        /// <summary>
        /// DocumentTypesRepository throws DocumentTypeIsUsedException here while the type is still
        /// in use.
        /// </summary>
        void DeleteDocumentType(Guid id);
    }
}
