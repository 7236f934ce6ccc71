/*
 * Declares the document store that DocumentsRepository implements: lookup by link values, search
 * by QueryStructure, single reads, default naming, name checks and writes.
 */
using System;
using System.Collections.Generic;
using Valvovo.Archiving.Model;
using Valvovo.Archiving.Model.Enumerations;
using Valvovo.Archiving.Search.Structure;

namespace Valvovo.Archiving.Repository.IRepository
{
    public interface IDocumentsRepository
    {
        List<Document> GetDocuments(List<DocumentFieldValue> searchFields);

        List<Document> SearchDocuments(QueryStructure query, bool includeHiddenFields);

        Document GetDocument(Guid id, bool includeHiddenFields);

        SecurityLevel GetSecurityLevel(Guid documentId);

        /// <summary>
        /// Builds a name from the host item's name and its next document number; in
        /// DocumentsRepository itemType 0 drops the item-type filter.
        /// </summary>
        string GetDocumentDefaultName(Guid typeGuid, Guid itemId, int itemType);

        bool IsUsedName(Guid documentId, string name);

        bool IsUsedLatinName(Guid documentId, string latinName);

        void AddDocument(Document document);

        void ModifyDocument(Document document);

        void DeleteDocument(Guid id);
    }
}
