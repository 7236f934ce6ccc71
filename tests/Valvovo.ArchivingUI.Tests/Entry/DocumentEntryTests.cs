/*
 * Runs the document list window and the field editors' unique check against a shared test
 * database, and checks that a file proxy keeps bytes set on it. Each test adds its own rows with
 * fresh Guid names and item ids, so rows that other tests leave in the shared database do not
 * match what it reads back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Valvovo.Archiving.Model;
using Valvovo.Archiving.Model.Enumerations;
using Valvovo.Archiving.Repository;
using Valvovo.Archiving.Search.Structure;
using Valvovo.Archiving.Utility;
using Valvovo.ArchivingUI.Entry.Controls;
using Valvovo.ArchivingUI.Entry.Document;
using Valvovo.ArchivingUI.ModelProxy;
using Valvovo.ArchivingUI.Tests.BackEnd;
using Valvovo.ArchivingUI.ValidationAttributes;
using Xunit;
using BackEndConfiguration = Valvovo.Archiving.Common.Configuration;

namespace Valvovo.ArchivingUI.Tests.Entry
{
    /// <summary>
    /// The document window (DocumentWindowViewModel: its repository and its fields' view model come from ContainerHelper,
    /// its labels read Configuration, its save waits for a confirmation message) needs WPF; saving and editing a document are
    /// tested through the back end in BackEnd/DocumentsRepositoryTests. The list window and the editors' unique check run here.
    /// </summary>
    [Collection("Database")]
    public class DocumentEntryTests : IClassFixture<TestDatabase>
    {
        /// <summary>
        /// Every test in the class shares this through the class fixture, and the Database
        /// collection keeps these tests from running alongside the collection's other tests.
        /// </summary>
        private readonly TestDatabase database;

        public DocumentEntryTests(TestDatabase database)
        {
            this.database = database;
            // xUnit builds a new instance for each test, so this runs before every test.
            database.Use();
        }

        [Fact]
        public void ListWindowOpensOnTheItemsDocumentsInCreationOrderNumbered()
        {
            var invoice = database.AddDocumentType("Invoice " + Guid.NewGuid());
            var item = Guid.NewGuid();
            database.AddDocument(invoice, "Reminder", new DateTime(2024, 5, 2), item);
            database.AddDocument(invoice, "Invoice", new DateTime(2024, 5, 1), item);
            database.AddDocument(invoice, "Other item's invoice", new DateTime(2024, 4, 1), Guid.NewGuid());
            // The only link is the item's Guid under the configured item id field, marked as the
            // item Guid, so the document filed under the other item stays out of the list.
            var links = new List<DocumentFieldValue> { new DocumentFieldValue { FieldID = BackEndConfiguration.GetItemIdFieldGuid(), Value = item.ToString(), IsItemGuid = true } };

            var listed = new DocumentListWindowViewModel(links, new DocumentsRepository(), ValvovoWindowTypes.Customer_List, "").DocumentsListViewModel.Documents;

            // Invoice was added second but dated May 1, before the Reminder's May 2, so it comes
            // first; the order follows the date given, not the order of adding, and row numbers
            // start at 1.
            Assert.Equal(new[] { "1:Invoice:1", "2:Reminder:1" }, listed.Select(document => document.RowNumber + ":" + document.Name + ":" + document.FilesCount));
        }

        [Fact]
        public void UniqueFieldRefusesAValueAnotherDocumentOfTheTypeHolds()
        {
            var number = database.AddField("Number " + Guid.NewGuid(), FieldType.Text);
            var invoice = database.AddDocumentType("Invoice " + Guid.NewGuid(), number);
            var stored = database.AddDocument(invoice, "Invoice 1", DateTime.Now, Guid.NewGuid(), new KeyValuePair<Field, string>(number, "INV-1"));
            var editor = (TextBoxViewModel)ControlViewModelFactory.GenerateControlViewModel(FieldType.Text, number.ID, Guid.Empty, invoice.ID, false, true);
            var unique = new StoredValuesUniqueAttribute();

            // With no DocumentId set, the INV-1 held by Invoice 1 counts as a clash, so validation
            // fails.
            Assert.NotEqual(ValidationResult.Success, unique.GetValidationResult("INV-1", new ValidationContext(editor)));
            editor.DocumentId = stored.ID;
            // Once the editor points at the document that holds INV-1, that document's own value
            // no longer counts against it.
            Assert.Equal(ValidationResult.Success, unique.GetValidationResult("INV-1", new ValidationContext(editor)));
            editor.DocumentId = Guid.Empty;
            editor.IsUnique = false;
            // With IsUnique off, the same value passes even though no DocumentId is set.
            Assert.Equal(ValidationResult.Success, unique.GetValidationResult("INV-1", new ValidationContext(editor)));
        }

        [Fact]
        public void FileWithoutDataTakesTheBytesSetOnIt()
        {
            var file = new FileProxy(new File { FileName = "scan" });

            // The File starts without FileData, so the setter has to create it; otherwise the
            // assertion below would fail on a null FileData.
            file.FileBytes = new byte[] { 1, 2 };

            Assert.Equal(new byte[] { 1, 2 }, file.File.FileData.FileBytes);
        }

        /// <summary>
        /// FieldUniqueAttribute takes its validator from ContainerHelper, which needs WPF; its hook hands it the back end's own.
        /// </summary>
        private class StoredValuesUniqueAttribute : FieldUniqueAttribute
        {
            protected override IUniqueFieldValidator CreateFieldUniqueValidator() => new DocumentFieldValueRepository();
        }
    }
}
