/*
 * Reads the order folders on disk against the order codes stored in SourceEntities, then stores
 * each acceptable file as a document through DocumentsRepository and deletes the file. Migrate
 * gives one result for each folder it cannot process and one for each file otherwise, so files in
 * a skipped folder get no result of their own.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Valvovo.Archiving.Common;
using Valvovo.Archiving.Model;
using Valvovo.Archiving.Model.Enumerations;
using Valvovo.Archiving.Repository;
using File = Valvovo.Archiving.Model.File;

namespace Valvovo.Archiving.Utility
{
    /// <summary>
    /// Moves the host's order documents into the archive. Each subfolder of Configuration.OrderDocumentsFolder is named by the
    /// code of an order (a source entity of kind Order); each of its files becomes a document of that order, of the first document
    /// type related to Configuration.OrderCardType, and is removed from the folder once stored. Each result's Message is a
    /// resource key whose {0} is the result's Path.
    /// </summary>
    public class OrderMigrator
    {
        public IEnumerable<MigrationResult> Migrate()
        {
            var results = new List<MigrationResult>();
            var folder = Configuration.OrderDocumentsFolder;
            // When the folder is unset or missing, the result is empty and nothing is read from
            // the database.
            if (string.IsNullOrEmpty(folder) || !Directory.Exists(folder))
            {
                return results;
            }

            Dictionary<string, Guid> orders;
            using (var db = new Database())
            {
                // Codes become dictionary keys, so two orders with one code make ToDictionary
                // throw, and a folder name must equal its code exactly, case included; each ID is
                // read as text and must parse as a Guid.
                orders = db.Query("SELECT Code, ID FROM SourceEntities WHERE Kind = 'Order' AND Code IS NOT NULL",
                        reader => new KeyValuePair<string, Guid>(reader.GetString(0), Guid.Parse(reader.GetString(1))))
                    .ToDictionary(order => order.Key, order => order.Value);
            }

            // Looked up once. When no type is related, every folder that names a known order
            // reports LOG_NO_ORDER_DOCUMENT_TYPE, while unknown folders still report
            // LOG_ORDER_NOT_FOUND because that check comes first.
            var documentType = new RelatedTypesRepository().GetRelatedDocumentTypes(Configuration.OrderCardType).FirstOrDefault();
            var documentsRepository = new DocumentsRepository();
            foreach (var orderFolder in Directory.GetDirectories(folder))
            {
                Guid orderId;
                if (!orders.TryGetValue(Path.GetFileName(orderFolder), out orderId))
                {
                    results.Add(new MigrationResult(false, orderFolder) { Message = "LOG_ORDER_NOT_FOUND" });
                    continue;
                }

                if (documentType == null)
                {
                    results.Add(new MigrationResult(false, orderFolder) { Message = "LOG_NO_ORDER_DOCUMENT_TYPE" });
                    continue;
                }

                // Only files directly inside the order folder are migrated; nested folders are not
                // visited.
                foreach (var path in Directory.GetFiles(orderFolder))
                {
                    results.Add(MigrateFile(documentsRepository, documentType, orderId, path));
                }
            }

            return results;
        }

        private static MigrationResult MigrateFile(DocumentsRepository documentsRepository, DocumentType documentType, Guid orderId, string path)
        {
            var extension = Path.GetExtension(path).TrimStart('.');
            // The extension is taken without its dot and matched case-insensitively, so "scan.PDF"
            // gives "PDF", which matches a format whose Extension is "pdf".
            var format = documentType.FileFormats.FirstOrDefault(fileFormat => string.Equals(fileFormat.Extension, extension, StringComparison.OrdinalIgnoreCase));
            // FileInfo.Length is in bytes and is compared directly with MaximumSize; a file with
            // no allowed format, or over the limit, stays on disk.
            if (format == null || new FileInfo(path).Length > format.MaximumSize)
            {
                return new MigrationResult(false, path) { Message = "LOG_FILE_NOT_MIGRATED" };
            }

            var document = new Document(SecurityLevel.Low)
            {
                ID = Guid.NewGuid(),
                DocumentTypeID = documentType.ID,
                Name = Path.GetFileNameWithoutExtension(path),
                CreationDate = DateTime.Now,
                AddedBy = Configuration.CurrentUser
            };
            // These two field values tie the document to the order, since SearchTranslator's
            // source rules join on the value of the item id field.
            document.FieldsValues.Add(new DocumentFieldValue { FieldID = Configuration.GetTypeGuidFieldGuid(), Value = Configuration.OrderCardType.ToString() });
            document.FieldsValues.Add(new DocumentFieldValue { FieldID = Configuration.GetItemIdFieldGuid(), Value = orderId.ToString() });
            document.Files.Add(new File
            {
                FileName = document.Name,
                FileExtension = extension,
                CreationDate = System.IO.File.GetCreationTime(path),
                Path = path
            });

            // The file is deleted only after AddDocument returns. An IO or access error from
            // either step makes DeleteDocument run for the new id and reports the file as not
            // migrated; other exceptions propagate out of Migrate.
            try
            {
                documentsRepository.AddDocument(document);
                System.IO.File.Delete(path);
                return new MigrationResult(true, path) { Message = "LOG_FILE_MIGRATED" };
            }
            catch (Exception exception) when (exception is IOException || exception is UnauthorizedAccessException)
            {
                documentsRepository.DeleteDocument(document.ID);
                return new MigrationResult(false, path) { Message = "LOG_FILE_NOT_MIGRATED" };
            }
        }

        /// <summary>
        /// Success is nullable, but only true and false are set here; the one-argument constructor
        /// leaves Path null.
        /// </summary>
        public class MigrationResult
        {
            public MigrationResult(bool? success)
            {
                Success = success;
            }

            public MigrationResult(bool? success, string path)
                : this(success)
            {
                Path = path;
            }

            public bool? Success { get; private set; }

            public string Message { get; set; }

            public string Path { get; private set; }
        }
    }
}
