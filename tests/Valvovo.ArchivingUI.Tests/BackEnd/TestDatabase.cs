/*
 * Provides the shared test database: an xUnit collection for the classes that use it, and a
 * fixture that owns one temporary SQLite file per test class. Use must run before any back-end
 * call, because the repositories read the static Configuration. The Add helpers then write fields,
 * document types and documents through the real repositories, while Execute writes rows directly,
 * and Dispose removes the file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Data.Sqlite;
using Valvovo.Archiving.Common;
using Valvovo.Archiving.Model;
using Valvovo.Archiving.Model.Enumerations;
using Valvovo.Archiving.Repository;
using Xunit;
using File = Valvovo.Archiving.Model.File;

namespace Valvovo.ArchivingUI.Tests.BackEnd
{
    /// <summary>
    /// Classes tagged with this collection do not run in parallel, which matters because Use
    /// rewrites static Configuration.
    /// </summary>
    [CollectionDefinition("Database")]
    public class DatabaseCollection
    {
    }

    /// <summary>
    /// A temporary database file for one test class; Use() points the back end at it.
    /// </summary>
    public class TestDatabase : IDisposable
    {
        /// <summary>
        /// A new GUID in the name keeps each fixture's file apart in the temp folder.
        /// </summary>
        private readonly string path = Path.Combine(Path.GetTempPath(), "backend-test-" + Guid.NewGuid() + ".db");

        /// <summary>
        /// The user recorded as AddedBy on new documents and reported as current after Use.
        /// </summary>
        public Guid User { get; } = Guid.NewGuid();

        public void Use()
        {
            Configuration.ConnectionString = "Data Source=" + path;
            Configuration.CurrentUser = User;
        }

        /// <summary>
        /// Writes the host's rows (permissions, related types, source entities and values), which the product only reads.
        /// </summary>
        public void Execute(string sql, params object[] values)
        {
            using (var connection = new SqliteConnection("Data Source=" + path))
            {
                connection.Open();
                var command = connection.CreateCommand();
                command.CommandText = sql;
                for (var i = 0; i < values.Length; i++)
                {
                    // Guid values are bound as their text form rather than as Guid objects.
                    command.Parameters.AddWithValue("@p" + i, values[i] is Guid ? values[i].ToString() : values[i]);
                }

                command.ExecuteNonQuery();
            }
        }

        public Field AddField(string name, FieldType type)
        {
            var field = new Field { ID = Guid.NewGuid(), Name = name, LatinName = name, Type = type };
            new FieldsRepository().AddField(field);
            return field;
        }

        public DocumentType AddDocumentType(string name, params Field[] fields)
        {
            var documentType = new DocumentType { Name = name };
            for (var i = 0; i < fields.Length; i++)
            {
                // Fields are ordered from 1, in the order they were passed.
                documentType.Fields.Add(new DocumentTypeField { FieldID = fields[i].ID, Order = i + 1 });
            }

            documentType.FileFormats.Add(new FileFormat { Extension = "pdf", MaximumSize = 1024 });
            new DocumentTypesRepository().AddDocumentType(documentType);
            return documentType;
        }

        public Document AddDocument(DocumentType documentType, string name, DateTime creationDate, Guid itemId, params KeyValuePair<Field, string>[] values)
        {
            var document = new Document(SecurityLevel.Low) { ID = Guid.NewGuid(), DocumentTypeID = documentType.ID, Name = name, CreationDate = creationDate, AddedBy = User };
            foreach (var value in values)
            {
                document.FieldsValues.Add(new DocumentFieldValue { FieldID = value.Key.ID, Value = value.Value });
            }

            // Every document gets an item-id field value; documents given the same itemId share
            // it.
            document.FieldsValues.Add(new DocumentFieldValue { FieldID = Configuration.GetItemIdFieldGuid(), Value = itemId.ToString() });
            // Each document also carries one small pdf file, matching the type's only file format.
            document.Files.Add(new File { ID = Guid.NewGuid(), FileName = name, FileExtension = "pdf", CreationDate = creationDate, FileData = new FileData { FileBytes = new byte[] { 1, 2, 3 } } });
            new DocumentsRepository().AddDocument(document);
            return document;
        }

        public void Dispose()
        {
            // Pooled connections keep the file open, so they are cleared before the delete.
            SqliteConnection.ClearAllPools();
            System.IO.File.Delete(path);
        }
    }
}
