/*
 * Answers uniqueness questions about field values by querying the DocumentFieldValues and
 * Documents tables, opening a new Database on each call. IsUsedField and IsThereRepetition look at
 * all stored values of a field. IsUnique checks one candidate value for one document.
 */
using System;
using Valvovo.Archiving.Repository.IRepository;

namespace Valvovo.Archiving.Repository
{
    /// <summary>
    /// A unique field holds each value once among the documents of one document type; empty values are not counted.
    /// </summary>
    public class DocumentFieldValueRepository : IDocumentFieldValueRepository
    {
        /// <summary>
        /// NULL, empty text and the empty Guid's text all count as no value.
        /// </summary>
        private const string HasValue = "IFNULL(v.Value, '') NOT IN ('', '00000000-0000-0000-0000-000000000000')";

        public bool IsUsedField(Guid fieldId)
        {
            using (var db = new Database())
            {
                return db.Exists("SELECT 1 FROM DocumentFieldValues v WHERE v.FieldID = @p0 AND " + HasValue, fieldId);
            }
        }

        public bool IsThereRepetition(Guid fieldId)
        {
            using (var db = new Database())
            {
                // True when, within any one document type, the same value sits on more than one
                // document, for example two documents both holding "A1". The same value twice on a
                // single document does not count.
                return db.Exists("SELECT 1 FROM DocumentFieldValues v JOIN Documents d ON d.ID = v.DocumentID WHERE v.FieldID = @p0 AND " + HasValue +
                    " GROUP BY d.DocumentTypeID, v.Value HAVING COUNT(DISTINCT v.DocumentID) > 1", fieldId);
            }
        }

        public bool IsUnique(string value, Guid fieldId, Guid documentId, Guid documentTypeId)
        {
            // Empty values are always unique, in line with the HasValue filter the other queries
            // use.
            if (string.IsNullOrEmpty(value) || value == Guid.Empty.ToString())
            {
                return true;
            }

            using (var db = new Database())
            {
                // Leaves out the document itself, so saving a document again with its own value
                // passes; documents of other types may hold the same value.
                return !db.Exists("SELECT 1 FROM DocumentFieldValues v JOIN Documents d ON d.ID = v.DocumentID WHERE v.FieldID = @p0 AND v.Value = @p1 AND d.DocumentTypeID = @p2 AND d.ID <> @p3",
                    fieldId, value, documentTypeId, documentId);
            }
        }
    }
}
