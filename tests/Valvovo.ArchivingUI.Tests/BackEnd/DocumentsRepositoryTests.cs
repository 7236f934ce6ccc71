/*
 * Checks DocumentsRepository, FilesRepository and DocumentFieldValueRepository against a
 * TestDatabase. It covers saving and reloading a document with field values and files, and
 * modifying its files. It also covers keeping a date under a non-Gregorian culture, writing back
 * an externally edited file, and deleting a document. The last two tests check that field values
 * are unique within one document type.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Valvovo.Archiving.Common;
using Valvovo.Archiving.Model;
using Valvovo.Archiving.Model.Enumerations;
using Valvovo.Archiving.Repository;
using Xunit;
using File = Valvovo.Archiving.Model.File;

namespace Valvovo.ArchivingUI.Tests.BackEnd
{
    /// <summary>
    /// This class is in the same collection as the other database test classes, so xUnit runs them
    /// one after another on the shared database.
    /// </summary>
    [Collection("Database")]
    public class DocumentsRepositoryTests : IClassFixture<TestDatabase>
    {
        private readonly TestDatabase database;

        public DocumentsRepositoryTests(TestDatabase database)
        {
            this.database = database;
            database.Use();
        }

        [Fact]
        public void SavedDocument_ReloadsWithFieldValuesFilesAndContent()
        {
            var subject = database.AddField("Subject", FieldType.Text);
            var documentType = database.AddDocumentType("Report", subject);
            var diskFile = Path.GetTempFileName();
            System.IO.File.WriteAllBytes(diskFile, new byte[] { 7, 8, 9, 10 });
            var itemId = Guid.NewGuid();
            // The Document constructor takes the security level, which is read back later through
            // GetSecurityLevel.
            var document = new Document(SecurityLevel.High) { ID = Guid.NewGuid(), DocumentTypeID = documentType.ID, Name = "Q1", CreationDate = DateTime.Now };
            document.FieldsValues.Add(new DocumentFieldValue { FieldID = subject.ID, Value = "Sales" });
            // The item-ID field holds the linked item's GUID. It reloads as a hidden field and is
            // left out when links are not requested.
            document.FieldsValues.Add(new DocumentFieldValue { FieldID = Configuration.GetItemIdFieldGuid(), Value = itemId.ToString() });
            // One file carries its bytes in FileData, the other only a Path on disk with an empty
            // FileData. Both are stored, with sizes 2 and 4.
            document.Files.Add(new File { ID = Guid.NewGuid(), FileName = "scan", FileExtension = "pdf", FileData = new FileData { FileBytes = new byte[] { 1, 2 } } });
            document.Files.Add(new File { ID = Guid.NewGuid(), FileName = "photo", FileExtension = "jpg", Path = diskFile, FileData = new FileData() });
            var repository = new DocumentsRepository();

            repository.AddDocument(document);
            var withLinks = repository.GetDocument(document.ID, true);
            var withoutLinks = repository.GetDocument(document.ID, false);

            Assert.Equal("Report", withLinks.DocumentType.Name);
            Assert.Equal(SecurityLevel.High, repository.GetSecurityLevel(document.ID));
            Assert.Equal(new[] { "Sales", itemId.ToString() }, withLinks.FieldsValues.Select(value => value.Value));
            Assert.True(withLinks.FieldsValues.Last().Field.IsHidden);
            Assert.Equal(new[] { "Sales" }, withoutLinks.FieldsValues.Select(value => value.Value));
            Assert.Equal(new[] { "scan:2", "photo:4" }, withLinks.Files.Select(file => file.FileName + ":" + file.Size));
            var target = Path.GetTempFileName();
            // Reading the photo file back writes its stored bytes to the target path: the same
            // four bytes that were on disk.
            new FilesRepository().ReadFileBytesAndSaveToFileSystem(withLinks.Files.Last().ID, target);
            Assert.Equal(new byte[] { 7, 8, 9, 10 }, System.IO.File.ReadAllBytes(target));
            // The search value is the item GUID in upper case and still finds the document, so the
            // item-ID match does not depend on letter case.
            Assert.Equal(new[] { document.ID }, repository.GetDocuments(new List<DocumentFieldValue> { new DocumentFieldValue { FieldID = Configuration.GetItemIdFieldGuid(), Value = itemId.ToString().ToUpper() } }).Select(found => found.ID));
        }

        [Fact]
        public void ModifiedDocument_KeepsItsFilesRemovesDroppedOnesAndStoresAddedOnes()
        {
            var documentType = database.AddDocumentType("Archive");
            var document = database.AddDocument(documentType, "Box 1", DateTime.Now, Guid.NewGuid());
            var repository = new DocumentsRepository();
            var loaded = repository.GetDocument(document.ID, true);
            var kept = loaded.Files.Single();
            loaded.Files.Add(new File { ID = Guid.NewGuid(), FileName = "added", FileExtension = "pdf", FileData = new FileData { FileBytes = new byte[5] } });
            loaded.Name = "Box 1 (checked)";

            // The first call stores the added file next to the kept one. After the kept file is
            // removed from the list, the second call deletes it. That leaves only the added file,
            // whose five zero bytes give Size 5.
            repository.ModifyDocument(loaded);
            loaded.Files.Remove(kept);
            repository.ModifyDocument(loaded);

            var reloaded = repository.GetDocument(document.ID, true);
            Assert.Equal("Box 1 (checked)", reloaded.Name);
            Assert.Equal(new[] { "added:5" }, reloaded.Files.Select(file => file.FileName + ":" + file.Size));
            // The single field value of the helper-made document survives both modifications.
            Assert.Single(reloaded.FieldsValues);
        }

        [Fact]
        public void DocumentSavedUnderAnotherCalendar_KeepsItsDate()
        {
            var documentType = database.AddDocumentType("Ledger");
            var created = new DateTime(2026, 12, 12, 9, 30, 0);
            var culture = CultureInfo.CurrentCulture;
            // ar-SA defaults to the Umm al-Qura calendar, so a date formatted through the current
            // culture reads differently from a Gregorian one. The document must still reload with
            // the same DateTime.
            CultureInfo.CurrentCulture = new CultureInfo("ar-SA");
            try
            {
                var document = database.AddDocument(documentType, "Entry 7", created, Guid.NewGuid());
                Assert.Equal(created, new DocumentsRepository().GetDocument(document.ID, false).CreationDate);
            }
            finally
            {
                // The culture is restored even if the test fails, so later tests do not run under
                // ar-SA.
                CultureInfo.CurrentCulture = culture;
            }
        }

        [Fact]
        public void FileEditedOutside_IsWrittenBackUnderItsTypesSizeLimit()
        {
            var document = database.AddDocument(database.AddDocumentType("Deed"), "Deed 1", DateTime.Now, Guid.NewGuid());
            var file = new DocumentsRepository().GetDocument(document.ID, false).Files.Single();
            var edited = Path.GetTempFileName();
            System.IO.File.WriteAllBytes(edited, new byte[] { 5, 6, 7 });
            var files = new FilesRepository();

            // The helper's type gives this file a limit of 1024 bytes, which the three-byte edit
            // stays under.
            Assert.Equal(1024, files.GetFileMaxAllowedSize(file.ID));
            // Setting Path points the file at the edited copy. ModifyFile stores that copy's
            // bytes, and the reload reports Size 3.
            file.Path = edited;
            files.ModifyFile(file);

            var target = Path.GetTempFileName();
            files.ReadFileBytesAndSaveToFileSystem(file.ID, target);
            Assert.Equal(new byte[] { 5, 6, 7 }, System.IO.File.ReadAllBytes(target));
            Assert.Equal(3, new DocumentsRepository().GetDocument(document.ID, false).Files.Single().Size);
        }

        [Fact]
        public void DeletedDocument_IsGoneWithItsFiles()
        {
            var document = database.AddDocument(database.AddDocumentType("Memo"), "Memo 1", DateTime.Now, Guid.NewGuid());
            var repository = new DocumentsRepository();

            repository.DeleteDocument(document.ID);

            Assert.Null(repository.GetDocument(document.ID, true));
            // The deleted document's file is gone too, so reading it throws FileNotFoundException.
            Assert.Throws<FileNotFoundException>(() => new FilesRepository().ReadFileBytesAndSaveToFileSystem(document.Files.Single().ID, Path.GetTempFileName()));
        }

        [Fact]
        public void UniqueValues_AreCheckedAmongTheDocumentsOfOneType()
        {
            var code = database.AddField("Code", FieldType.Text);
            var first = database.AddDocumentType("Cheque", code);
            var second = database.AddDocumentType("Receipt", code);
            var cheque = database.AddDocument(first, "Cheque 1", DateTime.Now, Guid.NewGuid(), new KeyValuePair<Field, string>(code, "C-1"));
            var values = new DocumentFieldValueRepository();

            // Uniqueness is scoped to one type. C-1 clashes for another Cheque document but not
            // for the cheque that holds it. It also does not clash in Receipt, though both types
            // share the Code field.
            Assert.False(values.IsUnique("C-1", code.ID, Guid.NewGuid(), first.ID));
            Assert.True(values.IsUnique("C-1", code.ID, cheque.ID, first.ID));
            Assert.True(values.IsUnique("C-1", code.ID, Guid.NewGuid(), second.ID));
            Assert.True(values.IsUsedField(code.ID));
            // One stored C-1 is no repetition; a second document of the same type holding C-1
            // makes one.
            Assert.False(values.IsThereRepetition(code.ID));
            database.AddDocument(first, "Cheque 2", DateTime.Now, Guid.NewGuid(), new KeyValuePair<Field, string>(code, "C-1"));
            Assert.True(values.IsThereRepetition(code.ID));
        }

        [Fact]
        public void UniqueDropDown_LeftAtNone_HoldsNoValue()
        {
            var branch = database.AddField("Branch", FieldType.ComboBox);
            var letter = database.AddDocumentType("Letter", branch);
            // Two letters store the same Guid.Empty value, yet that value still checks as unique,
            // the field as unused and without repetition. A different GUID, once stored, clashes
            // for the next document.
            var none = new KeyValuePair<Field, string>(branch, Guid.Empty.ToString());
            database.AddDocument(letter, "Letter 1", DateTime.Now, Guid.NewGuid(), none);
            database.AddDocument(letter, "Letter 2", DateTime.Now, Guid.NewGuid(), none);
            var values = new DocumentFieldValueRepository();

            Assert.True(values.IsUnique(Guid.Empty.ToString(), branch.ID, Guid.NewGuid(), letter.ID));
            Assert.False(values.IsUsedField(branch.ID));
            Assert.False(values.IsThereRepetition(branch.ID));
            var chosen = Guid.NewGuid().ToString();
            database.AddDocument(letter, "Letter 3", DateTime.Now, Guid.NewGuid(), new KeyValuePair<Field, string>(branch, chosen));
            Assert.False(values.IsUnique(chosen, branch.ID, Guid.NewGuid(), letter.ID));
        }
    }
}
