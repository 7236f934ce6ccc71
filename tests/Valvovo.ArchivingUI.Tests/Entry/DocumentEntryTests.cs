using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.IO;
using System.Linq;
using Valvovo.Archiving.Model;
using Valvovo.Archiving.Model.Enumerations;
using Valvovo.Archiving.Repository;
using Valvovo.Archiving.Search.Structure;
using Valvovo.Archiving.Utility;
using Valvovo.ArchivingUI.Entry.Controls;
using Valvovo.ArchivingUI.Entry.Document;
using Valvovo.ArchivingUI.ValidationAttributes;
using Xunit;
using BackEndConfiguration = Valvovo.Archiving.Common.Configuration;
using File = Valvovo.Archiving.Model.File;

namespace Valvovo.ArchivingUI.Tests.Entry
{
    [Collection("Database")]
    public class DocumentEntryTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "Valvovo.EntryTests." + Guid.NewGuid());
        private readonly DocumentsRepository documents = new DocumentsRepository();
        private readonly DocumentType documentType;
        private readonly List<Field> fields;
        private readonly List<DocumentFieldValue> linkValues;

        public DocumentEntryTests()
        {
            Directory.CreateDirectory(folder);
            BackEndConfiguration.ConnectionString = "Data Source=" + Path.Combine(folder, "archive.db");
            BackEndConfiguration.CurrentUser = Guid.NewGuid();

            var paid = new ComboValue { ID = Guid.NewGuid(), DisplayText = "Paid" };
            fields = new List<Field>
            {
                new Field { ID = Guid.NewGuid(), Name = "Number", Type = FieldType.Text, IsUnique = true },
                new Field { ID = Guid.NewGuid(), Name = "Amount", Type = FieldType.Number },
                new Field { ID = Guid.NewGuid(), Name = "Due", Type = FieldType.Date },
                new Field { ID = Guid.NewGuid(), Name = "Signed", Type = FieldType.YesNo },
                new Field { ID = Guid.NewGuid(), Name = "State", Type = FieldType.ComboBox, ComboValues = new List<ComboValue> { paid } }
            };
            var fieldsRepository = new FieldsRepository();
            fields.ForEach(fieldsRepository.AddField);

            documentType = new DocumentType { ID = Guid.NewGuid(), Name = "Invoice" };
            foreach (var field in fields)
            {
                documentType.Fields.Add(new DocumentTypeField { DocumentTypeID = documentType.ID, FieldID = field.ID, Order = documentType.Fields.Count, Field = field });
            }
            documentType.FileFormats.Add(new FileFormat { ID = Guid.NewGuid(), DocumentTypeID = documentType.ID, Extension = "pdf", MaximumSize = 1024 * 1024 });
            new DocumentTypesRepository().AddDocumentType(documentType);

            linkValues = new List<DocumentFieldValue>
            {
                new DocumentFieldValue { FieldID = BackEndConfiguration.GetTypeGuidFieldGuid(), Value = Guid.NewGuid().ToString(), IsTypeGuid = true },
                new DocumentFieldValue { FieldID = BackEndConfiguration.GetItemIdFieldGuid(), Value = Guid.NewGuid().ToString(), IsItemGuid = true }
            };
        }

        public void Dispose()
        {
            Microsoft.Data.Sqlite.SqliteConnection.ClearAllPools();
            Directory.Delete(folder, true);
        }

        [Fact]
        public void NewDocumentIsSavedWithItsValuesAndFilesAndListedForItsItem()
        {
            var browsed = Path.Combine(folder, "scan.pdf");
            System.IO.File.WriteAllBytes(browsed, new byte[] { 1, 2, 3 });
            var editors = CreateEditors(Guid.Empty);
            editors[0].SetValue("INV-7");
            editors[1].SetValue("42");
            ((DateViewModel)editors[2]).SelectedDate = new DateTime(2024, 3, 5);
            editors[3].SetValue("Yes");
            editors[4].SetValue(fields[4].ComboValues.First().ID.ToString());

            var document = SaveNewDocument(editors,
                new File { FileName = "scan", FileExtension = "pdf", Path = browsed, FileData = new FileData() },
                new File { FileName = "page", FileExtension = "pdf", FileData = new FileData { FileBytes = new byte[] { 9, 8 } } });

            var listed = new DocumentListWindowViewModel(linkValues, documents, ValvovoWindowTypes.Customer_List, "").DocumentsListViewModel.Documents;
            Assert.Equal(document.ID, Assert.Single(listed).ID);
            Assert.Equal(2, listed[0].FilesCount);

            var stored = documents.GetDocument(document.ID, false);
            Assert.Equal(fields.Count, stored.FieldsValues.Count);
            Assert.Equal(new[] { "INV-7", "42", "2024/03/05", "True", fields[4].ComboValues.First().ID.ToString() },
                fields.Select(field => stored.FieldsValues.Single(value => value.FieldID == field.ID).Value));
            Assert.Equal(new byte[] { 1, 2, 3 }, ReadStoredFile(stored.Files.Single(file => file.FileName == "scan")));
            Assert.Equal(new byte[] { 9, 8 }, ReadStoredFile(stored.Files.Single(file => file.FileName == "page")));
        }

        [Fact]
        public void EditedDocumentIsStoredWithItsNewValuesAndDeletedAfterwards()
        {
            var editors = CreateEditors(Guid.Empty);
            editors[0].SetValue("INV-8");
            var document = SaveNewDocument(editors);

            var edited = documents.GetDocument(document.ID, false);
            editors[0].SetValue("INV-9");
            edited.FieldsValues = editors.Select(editor => new DocumentFieldValue { Value = editor.GetValue(), FieldID = editor.FieldId }).ToList();
            linkValues.ForEach(link => edited.FieldsValues.Add(ObjectCopier.Copy(link)));
            edited.ModifyDate = DateTime.Now;
            documents.ModifyDocument(edited);

            var stored = documents.GetDocuments(linkValues).Single();
            Assert.Equal("INV-9", stored.FieldsValues.Single(value => value.FieldID == fields[0].ID).Value);

            documents.DeleteDocument(document.ID);
            Assert.Null(documents.GetDocument(document.ID, false));
            Assert.Empty(documents.GetDocuments(linkValues));
        }

        [Fact]
        public void UniqueFieldRefusesAValueAnotherDocumentOfTheTypeHolds()
        {
            var editors = CreateEditors(Guid.Empty);
            editors[0].SetValue("INV-1");
            var stored = SaveNewDocument(editors);
            var unique = new StoredValuesUniqueAttribute();
            var newEditor = (TextBoxViewModel)ControlViewModelFactory.GenerateControlViewModel(FieldType.Text, fields[0].ID, Guid.Empty, documentType.ID, false, true);

            Assert.NotEqual(ValidationResult.Success, unique.GetValidationResult("INV-1", new ValidationContext(newEditor)));
            Assert.Equal(ValidationResult.Success, unique.GetValidationResult("INV-2", new ValidationContext(newEditor)));
            newEditor.DocumentId = stored.ID;
            Assert.Equal(ValidationResult.Success, unique.GetValidationResult("INV-1", new ValidationContext(newEditor)));
            newEditor.DocumentId = Guid.Empty;
            newEditor.IsUnique = false;
            Assert.Equal(ValidationResult.Success, unique.GetValidationResult("INV-1", new ValidationContext(newEditor)));
        }

        [Fact]
        public void FileEditedOutsideIsWrittenBackToItsDocument()
        {
            var document = SaveNewDocument(CreateEditors(Guid.Empty), new File { FileName = "contract", FileExtension = "pdf", FileData = new FileData { FileBytes = new byte[] { 1 } } });
            var file = documents.GetDocument(document.ID, false).Files.Single();
            var filesRepository = new FilesRepository();
            var error = string.Empty;
            var path = Path.Combine(FilePaths.GetFileTempFolder(file.DocumentId, file.ID, ref error), "contract.pdf");
            filesRepository.ReadFileBytesAndSaveToFileSystem(file.ID, path);

            System.IO.File.WriteAllBytes(path, new byte[] { 5, 6, 7 });
            var fileId = FilePaths.GetFileIdFromFolderName(path);
            Assert.Equal(file.ID, fileId);
            Assert.True(new FileInfo(path).Length <= filesRepository.GetFileMaxAllowedSize(fileId));
            file.Path = path;
            filesRepository.ModifyFile(file);

            Assert.Equal(new byte[] { 5, 6, 7 }, ReadStoredFile(file));
        }

        private List<ControlViewModelBase> CreateEditors(Guid documentId)
        {
            return fields.Select(field =>
            {
                var editor = ControlViewModelFactory.GenerateControlViewModel(field.Type, field.ID, documentId, documentType.ID, field.IsRequired, false);
                var combo = editor as ComboBoxGuidStringViewModel;
                if (combo != null)
                {
                    combo.Items = field.ComboValues.Select(value => new KeyValuePair<Guid, string>(value.ID, value.DisplayText)).ToList();
                }
                return editor;
            }).ToList();
        }

        private Document SaveNewDocument(List<ControlViewModelBase> editors, params File[] files)
        {
            var document = new Document(SecurityLevel.Low) { ID = Guid.NewGuid(), Name = "Invoice " + Guid.NewGuid(), DocumentTypeID = documentType.ID };
            document.FieldsValues = editors.Select(editor => new DocumentFieldValue { Value = editor.GetValue(), FieldID = editor.FieldId }).ToList();
            linkValues.ForEach(link => document.FieldsValues.Add(ObjectCopier.Copy(link)));
            foreach (var added in files)
            {
                var file = added.CopyNew();
                file.ID = Guid.NewGuid();
                file.FileData.FileID = file.ID;
                file.DocumentId = document.ID;
                file.CreationDate = DateTime.Now;
                document.Files.Add(file);
            }
            document.AddedBy = BackEndConfiguration.CurrentUser;
            document.CreationDate = DateTime.Now;
            documents.AddDocument(document);
            return document;
        }

        private byte[] ReadStoredFile(File file)
        {
            var copy = Path.Combine(folder, Guid.NewGuid().ToString());
            new FilesRepository().ReadFileBytesAndSaveToFileSystem(file.ID, copy);
            return System.IO.File.ReadAllBytes(copy);
        }

        private class StoredValuesUniqueAttribute : FieldUniqueAttribute
        {
            protected override IUniqueFieldValidator CreateFieldUniqueValidator() => new DocumentFieldValueRepository();
        }
    }
}
