/*
 * Stores and loads document types in the SQLite database, each with its ordered field links and
 * its allowed file formats with size limits. Every public method opens its own Database, and add
 * and update run in one transaction so the type row and its detail rows change together.
 * LoadDocumentTypes is the shared reader, also used by DocumentsRepository. SaveDetails is the
 * shared writer that AddDocumentType and UpdateDocumentType call after writing the main row.
 * Deletion is refused while documents or related types still point at the type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Data.Sqlite;
using Valvovo.Archiving.Exceptions;
using Valvovo.Archiving.Model;
using Valvovo.Archiving.Model.Enumerations;
using Valvovo.Archiving.Repository.IRepository;

namespace Valvovo.Archiving.Repository
{
    public class DocumentTypesRepository : IDocumentTypesRepository
    {
        #region Reading

        public List<DocumentType> GetDocumentTypes(bool includeDetails)
        {
            using (var db = new Database())
            {
                // The condition is pasted after WHERE, so "1 = 1" selects every type, ordered by
                // Number; details are loaded only when asked.
                return LoadDocumentTypes(db, "1 = 1", includeDetails);
            }
        }

        public DocumentType GetDocumentType(Guid id)
        {
            using (var db = new Database())
            {
                // Details are always loaded here; FirstOrDefault yields null when no row has the
                // id.
                return LoadDocumentTypes(db, "ID = @p0", true, id).FirstOrDefault();
            }
        }

        public List<Field> GetFields(bool includeHidden)
        {
            // Delegates to FieldsRepository, so the same hidden-field filter applies as there.
            return new FieldsRepository().GetFields(includeHidden);
        }

        public bool IsUsedName(Guid id, string name)
        {
            return Database.IsUsed("DocumentTypes", "Name", id, name);
        }

        public bool IsUsedLatinName(Guid id, string latinName)
        {
            // A blank Latin name is optional and never counts as taken, so the shared check is
            // skipped.
            if (string.IsNullOrWhiteSpace(latinName))
            {
                return false;
            }

            return Database.IsUsed("DocumentTypes", "LatinName", id, latinName);
        }

        public bool IsDocumentTypeFieldUsedInDocument(Guid documentTypeId, Guid fieldId)
        {
            using (var db = new Database())
            {
                // Only non-empty values count: IFNULL turns NULL into an empty string, so a
                // document whose value for this field is NULL or empty does not make the field
                // used.
                return db.Exists("SELECT 1 FROM DocumentFieldValues v JOIN Documents d ON d.ID = v.DocumentID WHERE d.DocumentTypeID = @p0 AND v.FieldID = @p1 AND IFNULL(v.Value, '') <> ''",
                    documentTypeId, fieldId);
            }
        }

        public bool IsTypeUsedInRelatedTypes(Guid typeGuid)
        {
            using (var db = new Database())
            {
                // TypeGuid is compared in lower case against the given guid.
                return db.Exists("SELECT 1 FROM RelatedTypes WHERE lower(TypeGuid) = @p0", typeGuid);
            }
        }

        public long GetMaxNumber()
        {
            using (var db = new Database())
            {
                // IFNULL makes an empty table give 0 rather than NULL, so the cast to long holds.
                return (long)db.Scalar("SELECT IFNULL(MAX(Number), 0) FROM DocumentTypes");
            }
        }

        public SecurityLevel GetSecurityLevel(Guid id)
        {
            using (var db = new Database())
            {
                var security = db.Scalar("SELECT Security FROM DocumentTypes WHERE ID = @p0", id);
                // No row for the id gives null, reported as Low; SQLite integers come back as
                // long, hence the two casts.
                return security == null ? SecurityLevel.Low : (SecurityLevel)(long)security;
            }
        }

        #endregion

        #region Writing

        public void AddDocumentType(DocumentType documentType)
        {
            using (var db = new Database())
            {
                // The id and number are settled inside the transaction, so the MAX read and the
                // insert share it.
                db.BeginTransaction();
                if (documentType.ID == Guid.Empty)
                {
                    documentType.ID = Guid.NewGuid();
                }

                if (documentType.Number == 0)
                {
                    // A zero Number means next free: with numbers 3 and 7 stored the new type gets
                    // 8, and on an empty table IFNULL gives 0 + 1 = 1.
                    documentType.Number = (long)db.Scalar("SELECT IFNULL(MAX(Number), 0) + 1 FROM DocumentTypes");
                }

                db.Execute("INSERT INTO DocumentTypes (ID, Number, Name, LatinName, Security) VALUES (@p0, @p1, @p2, @p3, @p4)",
                    documentType.ID, documentType.Number, documentType.Name, documentType.LatinName, documentType.Security);
                // Detail rows are written after the type row and carry the id fixed above.
                SaveDetails(db, documentType);
                // Nothing is committed until the type and all its details are written.
                db.Commit();
            }
        }

        public void UpdateDocumentType(DocumentType documentType)
        {
            using (var db = new Database())
            {
                db.BeginTransaction();
                db.Execute("UPDATE DocumentTypes SET Number = @p1, Name = @p2, LatinName = @p3, Security = @p4 WHERE ID = @p0",
                    documentType.ID, documentType.Number, documentType.Name, documentType.LatinName, documentType.Security);
                // Details are replaced, not merged: stored field links and formats are deleted and
                // rewritten from the object, so Fields and FileFormats must hold the full wanted
                // lists. File formats keep their ids when re-inserted, which works because the old
                // rows are gone first.
                db.Execute("DELETE FROM DocumentTypeFields WHERE DocumentTypeID = @p0", documentType.ID);
                db.Execute("DELETE FROM FileFormats WHERE DocumentTypeID = @p0", documentType.ID);
                SaveDetails(db, documentType);
                db.Commit();
            }
        }

        /// <exception cref="DocumentTypeIsUsedException">documents or the host's related types use the type</exception>
        public void DeleteDocumentType(Guid id)
        {
            // Runs without a transaction: the two checks read, then a single DELETE runs.
            using (var db = new Database())
            {
                // Any document of this type blocks deletion.
                if (db.Exists("SELECT 1 FROM Documents WHERE DocumentTypeID = @p0", id))
                {
                    throw new DocumentTypeIsUsedException("DocumentTypeIsUsedInDocument");
                }

                // The related-type guids are collected so the exception can carry them to the
                // caller.
                var relatedTypes = db.Query("SELECT TypeGuid FROM RelatedTypes WHERE DocumentTypeID = @p0", reader => Guid.Parse(reader.GetString(0)), id);
                if (relatedTypes.Count > 0)
                {
                    throw new DocumentTypeIsUsedException("DocumentTypeIsUsedInRelatedTypes", relatedTypes);
                }

                db.Execute("DELETE FROM DocumentTypes WHERE ID = @p0", id);
            }
        }

        #endregion

        #region Helpers

        internal static List<DocumentType> LoadDocumentTypes(Database db, string condition, bool includeDetails, params object[] parameters)
        {
            var documentTypes = db.Query("SELECT * FROM DocumentTypes WHERE " + condition + " ORDER BY Number", ReadDocumentType, parameters);
            if (includeDetails)
            {
                foreach (var documentType in documentTypes)
                {
                    // Field links come back in FieldOrder order, formats below in Extension order.
                    documentType.Fields = db.Query("SELECT * FROM DocumentTypeFields WHERE DocumentTypeID = @p0 ORDER BY FieldOrder", ReadDocumentTypeField, documentType.ID);
                    foreach (var documentTypeField in documentType.Fields)
                    {
                        // A link whose field row no longer exists gets a null Field.
                        documentTypeField.Field = FieldsRepository.LoadFields(db, "ID = @p0", documentTypeField.FieldID).FirstOrDefault();
                    }

                    documentType.FileFormats = db.Query("SELECT * FROM FileFormats WHERE DocumentTypeID = @p0 ORDER BY Extension", ReadFileFormat, documentType.ID);
                }
            }

            return documentTypes;
        }

        /// <summary>
        /// Maps one DocumentTypes row; the stored Security integer is cast straight to
        /// SecurityLevel.
        /// </summary>
        private static DocumentType ReadDocumentType(SqliteDataReader reader)
        {
            return new DocumentType
            {
                ID = Database.GetGuid(reader, "ID"),
                Number = reader.GetInt64(reader.GetOrdinal("Number")),
                Name = Database.GetString(reader, "Name"),
                LatinName = Database.GetString(reader, "LatinName"),
                Security = (SecurityLevel)reader.GetInt32(reader.GetOrdinal("Security"))
            };
        }

        /// <summary>
        /// The FieldOrder column maps to Order; the Field object itself is attached afterwards by
        /// LoadDocumentTypes.
        /// </summary>
        private static DocumentTypeField ReadDocumentTypeField(SqliteDataReader reader)
        {
            return new DocumentTypeField
            {
                DocumentTypeID = Database.GetGuid(reader, "DocumentTypeID"),
                FieldID = Database.GetGuid(reader, "FieldID"),
                Order = reader.GetInt64(reader.GetOrdinal("FieldOrder"))
            };
        }

        private static FileFormat ReadFileFormat(SqliteDataReader reader)
        {
            return new FileFormat
            {
                ID = Database.GetGuid(reader, "ID"),
                DocumentTypeID = Database.GetGuid(reader, "DocumentTypeID"),
                Extension = Database.GetString(reader, "Extension"),
                MaximumSize = reader.GetInt32(reader.GetOrdinal("MaximumSize"))
            };
        }

        /// <summary>
        /// Writes every field link and file format of the type, stamping the type's id onto each
        /// object so the caller's copies match the rows. Both collections must be non-null, or the
        /// loops throw. File formats without an id get a fresh one, while field links have no id of
        /// their own.
        /// </summary>
        private static void SaveDetails(Database db, DocumentType documentType)
        {
            foreach (var documentTypeField in documentType.Fields)
            {
                documentTypeField.DocumentTypeID = documentType.ID;
                db.Execute("INSERT INTO DocumentTypeFields (DocumentTypeID, FieldID, FieldOrder) VALUES (@p0, @p1, @p2)",
                    documentType.ID, documentTypeField.FieldID, documentTypeField.Order);
            }

            foreach (var fileFormat in documentType.FileFormats)
            {
                fileFormat.DocumentTypeID = documentType.ID;
                if (fileFormat.ID == Guid.Empty)
                {
                    fileFormat.ID = Guid.NewGuid();
                }

                db.Execute("INSERT INTO FileFormats (ID, DocumentTypeID, Extension, MaximumSize) VALUES (@p0, @p1, @p2, @p3)",
                    fileFormat.ID, documentType.ID, fileFormat.Extension, fileFormat.MaximumSize);
            }
        }

        #endregion
    }
}
