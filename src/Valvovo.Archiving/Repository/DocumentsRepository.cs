/*
 * Stores and loads archived documents together with their field values and attached files.
 * Documents are tied to a host item through link field values, and LinkCondition turns such values
 * into EXISTS clauses that GetDocuments and GetDocumentDefaultName share. LoadDocuments is the one
 * reader: it fetches document rows for a condition over alias d, then attaches each document's
 * type, file list and field values. Add and modify run in one transaction per call, and new file
 * rows go through FilesRepository.AddFile on the same Database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Data.Sqlite;
using Valvovo.Archiving.Common;
using Valvovo.Archiving.Model;
using Valvovo.Archiving.Model.Enumerations;
using Valvovo.Archiving.Repository.IRepository;
using Valvovo.Archiving.Search.Structure;
using File = Valvovo.Archiving.Model.File;

namespace Valvovo.Archiving.Repository
{
    public class DocumentsRepository : IDocumentsRepository
    {
        #region Reading

        /// <summary>
        /// The documents of a host item: those holding every given link value (item id, item type, card type guid).
        /// </summary>
        public List<Document> GetDocuments(List<DocumentFieldValue> searchFields)
        {
            // No link values gives no documents: without this guard the joined condition would be
            // empty and nothing would follow WHERE.
            if (searchFields == null || searchFields.Count == 0)
            {
                return new List<Document>();
            }

            var parameters = new List<object>();
            using (var db = new Database())
            {
                // LinkCondition runs before parameters.ToArray() because arguments are evaluated
                // left to right, so the array already holds every value the condition names.
                return LoadDocuments(db, LinkCondition(searchFields, parameters), true, parameters.ToArray());
            }
        }

        public List<Document> SearchDocuments(QueryStructure query, bool includeHiddenFields)
        {
            // Translate must run first; the translator's Parameters are then bound to the
            // placeholders its condition uses.
            var translator = new SearchTranslator();
            var condition = translator.Translate(query);
            using (var db = new Database())
            {
                return LoadDocuments(db, condition, includeHiddenFields, translator.Parameters);
            }
        }

        public Document GetDocument(Guid id, bool includeHiddenFields)
        {
            using (var db = new Database())
            {
                // FirstOrDefault gives null when no document has the id.
                return LoadDocuments(db, "d.ID = @p0", includeHiddenFields, id).FirstOrDefault();
            }
        }

        public SecurityLevel GetSecurityLevel(Guid documentId)
        {
            using (var db = new Database())
            {
                var security = db.Scalar("SELECT Security FROM Documents WHERE ID = @p0", documentId);
                // A missing document is reported as Low security; the stored integer comes back as
                // long, hence the two casts.
                return security == null ? SecurityLevel.Low : (SecurityLevel)(long)security;
            }
        }

        /// <summary>
        /// The host item's name (from its source entity) followed by the number the new document gets among the item's documents.
        /// </summary>
        public string GetDocumentDefaultName(Guid typeGuid, Guid itemId, int itemType)
        {
            var linkValues = new List<DocumentFieldValue>
            {
                new DocumentFieldValue { FieldID = Configuration.GetTypeGuidFieldGuid(), Value = typeGuid.ToString() },
                new DocumentFieldValue { FieldID = Configuration.GetItemIdFieldGuid(), Value = itemId.ToString() }
            };
            // Item type 0 leaves the item-type link out, so documents match on type guid and item
            // id only.
            if (itemType != 0)
            {
                linkValues.Add(new DocumentFieldValue { FieldID = Configuration.GetItemTypeFieldGuid(), Value = itemType.ToString() });
            }

            var parameters = new List<object>();
            using (var db = new Database())
            {
                // Counts the item's existing documents with the same EXISTS clauses that
                // GetDocuments builds.
                var count = (long)db.Scalar("SELECT COUNT(*) FROM Documents d WHERE " + LinkCondition(linkValues, parameters), parameters.ToArray());
                // The id is matched in lower case; as string yields null when the entity has no
                // row or no text name.
                var itemName = db.Scalar("SELECT Name FROM SourceEntities WHERE lower(ID) = @p0", itemId) as string;
                // Example: an item named "Contract" with 2 documents gives "Contract 3"; with no
                // name it gives just "3".
                return string.IsNullOrEmpty(itemName) ? (count + 1).ToString() : itemName + " " + (count + 1);
            }
        }

        public bool IsUsedName(Guid documentId, string name)
        {
            return Database.IsUsed("Documents", "Name", documentId, name);
        }

        public bool IsUsedLatinName(Guid documentId, string latinName)
        {
            // Latin names are optional, so a blank one is never reported as a clash.
            if (string.IsNullOrWhiteSpace(latinName))
            {
                return false;
            }

            return Database.IsUsed("Documents", "LatinName", documentId, latinName);
        }

        #endregion

        #region Writing

        public void AddDocument(Document document)
        {
            using (var db = new Database())
            {
                // One transaction covers the document row, its field values and every file,
                // committed only after all are written.
                db.BeginTransaction();
                if (document.ID == Guid.Empty)
                {
                    document.ID = Guid.NewGuid();
                }

                db.Execute("INSERT INTO Documents (ID, DocumentTypeID, Name, LatinName, Security, CreationDate, ModifyDate, AddedBy, ModifiedBy) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8)",
                    document.ID, document.DocumentTypeID, document.Name, document.LatinName, document.Security, document.CreationDate, document.ModifyDate, document.AddedBy, document.ModifiedBy);
                // Field values go in before files; both take the document id fixed above.
                SaveFieldValues(db, document);
                foreach (var file in document.Files)
                {
                    AddFile(db, document, file);
                }

                db.Commit();
            }
        }

        public void ModifyDocument(Document document)
        {
            using (var db = new Database())
            {
                db.BeginTransaction();
                // CreationDate and AddedBy are left unchanged; only the modify date and the editor
                // are written.
                db.Execute("UPDATE Documents SET DocumentTypeID = @p1, Name = @p2, LatinName = @p3, Security = @p4, ModifyDate = @p5, ModifiedBy = @p6 WHERE ID = @p0",
                    document.ID, document.DocumentTypeID, document.Name, document.LatinName, document.Security, document.ModifyDate, document.ModifiedBy);
                // Field values are replaced wholesale from document.FieldsValues.
                db.Execute("DELETE FROM DocumentFieldValues WHERE DocumentID = @p0", document.ID);
                SaveFieldValues(db, document);

                // Files are reconciled by id. Example: stored {A, B} and document.Files {B, C}
                // deletes A, adds C and leaves B as stored; content of a kept file changes through
                // FilesRepository.ModifyFile instead.
                var storedFileIds = db.Query("SELECT ID FROM Files WHERE DocumentID = @p0", reader => Guid.Parse(reader.GetString(0)), document.ID);
                foreach (var removedFileId in storedFileIds.Where(id => document.Files.All(file => file.ID != id)))
                {
                    db.Execute("DELETE FROM Files WHERE ID = @p0", removedFileId);
                }

                // storedFileIds was read before the deletes, so this test sees the original set; a
                // new file with an empty id is never among them and so is added with a fresh id.
                foreach (var file in document.Files.Where(file => !storedFileIds.Contains(file.ID)))
                {
                    AddFile(db, document, file);
                }

                db.Commit();
            }
        }

        public void DeleteDocument(Guid id)
        {
            using (var db = new Database())
            {
                // Deletes only the Documents row, outside a transaction.
                db.Execute("DELETE FROM Documents WHERE ID = @p0", id);
            }
        }

        #endregion

        #region Helpers

        private static string LinkCondition(List<DocumentFieldValue> linkValues, List<object> parameters)
        {
            return string.Join(" AND ", linkValues.Select(linkValue =>
            {
                parameters.Add(linkValue.FieldID);
                parameters.Add(linkValue.Value);
                return "EXISTS (SELECT 1 FROM DocumentFieldValues v WHERE v.DocumentID = d.ID AND v.FieldID = @p" + (parameters.Count - 2) +
                    " AND lower(v.Value) = lower(@p" + (parameters.Count - 1) + "))";
            }));
        }

        /// <summary>
        /// Returns early on no rows, which skips loading all fields.
        /// </summary>
        private static List<Document> LoadDocuments(Database db, string condition, bool includeHiddenFields, params object[] parameters)
        {
            var documents = db.Query("SELECT * FROM Documents d WHERE " + condition + " ORDER BY d.CreationDate", ReadDocument, parameters);
            if (documents.Count == 0)
            {
                return documents;
            }

            // All fields, hidden ones included, are loaded once and keyed by id; every stored
            // value's FieldID must be in this dictionary, or the lookups below throw.
            var fields = FieldsRepository.LoadFields(db, "1 = 1").ToDictionary(field => field.ID);
            // Each distinct type is loaded once, without details, and shared by its documents; a
            // missing type row gives null.
            var documentTypes = new Dictionary<Guid, DocumentType>();
            foreach (var document in documents)
            {
                if (!documentTypes.ContainsKey(document.DocumentTypeID))
                {
                    documentTypes[document.DocumentTypeID] = DocumentTypesRepository.LoadDocumentTypes(db, "ID = @p0", false, document.DocumentTypeID).FirstOrDefault();
                }

                document.DocumentType = documentTypes[document.DocumentTypeID];
                // The Content column is left out, so file bytes stay in the database; files and
                // values keep insertion order through rowid.
                document.Files = db.Query("SELECT ID, DocumentID, FileName, FileExtension, Size, CreationDate FROM Files WHERE DocumentID = @p0 ORDER BY rowid", ReadFile, document.ID);
                // Values of hidden fields are dropped unless includeHiddenFields is set.
                document.FieldsValues = db.Query("SELECT DocumentID, FieldID, Value FROM DocumentFieldValues WHERE DocumentID = @p0 ORDER BY rowid", ReadFieldValue, document.ID)
                    .Where(fieldValue => includeHiddenFields || !fields[fieldValue.FieldID].IsHidden)
                    .ToList();
                foreach (var fieldValue in document.FieldsValues)
                {
                    fieldValue.Field = fields[fieldValue.FieldID];
                }
            }

            return documents;
        }

        private static Document ReadDocument(SqliteDataReader reader)
        {
            // Security goes to the constructor rather than a property; CreationDate must be
            // non-null since .Value is taken, while ModifyDate may be null.
            return new Document((SecurityLevel)reader.GetInt32(reader.GetOrdinal("Security")))
            {
                ID = Database.GetGuid(reader, "ID"),
                DocumentTypeID = Database.GetGuid(reader, "DocumentTypeID"),
                Name = Database.GetString(reader, "Name"),
                LatinName = Database.GetString(reader, "LatinName"),
                CreationDate = Database.GetDate(reader, "CreationDate").Value,
                ModifyDate = Database.GetDate(reader, "ModifyDate"),
                AddedBy = Database.GetGuid(reader, "AddedBy"),
                ModifiedBy = Database.GetGuid(reader, "ModifiedBy")
            };
        }

        /// <summary>
        /// Size is read as a 32-bit integer; CreationDate must be non-null since .Value is taken.
        /// </summary>
        private static File ReadFile(SqliteDataReader reader)
        {
            return new File
            {
                ID = Database.GetGuid(reader, "ID"),
                DocumentId = Database.GetGuid(reader, "DocumentID"),
                FileName = Database.GetString(reader, "FileName"),
                FileExtension = Database.GetString(reader, "FileExtension"),
                Size = reader.GetInt32(reader.GetOrdinal("Size")),
                CreationDate = Database.GetDate(reader, "CreationDate").Value
            };
        }

        private static DocumentFieldValue ReadFieldValue(SqliteDataReader reader)
        {
            return new DocumentFieldValue
            {
                DocumentID = Database.GetGuid(reader, "DocumentID"),
                FieldID = Database.GetGuid(reader, "FieldID"),
                Value = Database.GetString(reader, "Value")
            };
        }

        /// <summary>
        /// Stamps the document id onto each value object so the caller's copies match the inserted
        /// rows.
        /// </summary>
        private static void SaveFieldValues(Database db, Document document)
        {
            foreach (var fieldValue in document.FieldsValues)
            {
                fieldValue.DocumentID = document.ID;
                db.Execute("INSERT INTO DocumentFieldValues (DocumentID, FieldID, Value) VALUES (@p0, @p1, @p2)", document.ID, fieldValue.FieldID, fieldValue.Value);
            }
        }

        /// <summary>
        /// Fills in the document id, and a fresh id when empty, then inserts through
        /// FilesRepository.AddFile on the caller's Database, so the file row joins its open
        /// transaction.
        /// </summary>
        private static void AddFile(Database db, Document document, File file)
        {
            file.DocumentId = document.ID;
            if (file.ID == Guid.Empty)
            {
                file.ID = Guid.NewGuid();
            }

            FilesRepository.AddFile(db, file);
        }

        #endregion
    }
}
