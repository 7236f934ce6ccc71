/*
 * Checks DocumentTypesRepository and FieldsRepository against a TestDatabase. A saved type must
 * reload with its fields, combo values and formats. Names are checked for clashes, and deleting a
 * type in use throws DocumentTypeIsUsedException.
 */
using System;
using System.Linq;
using Valvovo.Archiving.Exceptions;
using Valvovo.Archiving.Model;
using Valvovo.Archiving.Model.Enumerations;
using Valvovo.Archiving.Repository;
using Xunit;

namespace Valvovo.ArchivingUI.Tests.BackEnd
{
    [Collection("Database")]
    public class DocumentTypesRepositoryTests : IClassFixture<TestDatabase>
    {
        private readonly TestDatabase database;

        public DocumentTypesRepositoryTests(TestDatabase database)
        {
            this.database = database;
            database.Use();
        }

        [Fact]
        public void SavedDocumentType_ReloadsWithOrderedFieldsComboValuesAndFileFormats()
        {
            // The field is saved as DropDownMenu and reloads with type ComboBox, keeping its two
            // values in the order added.
            var combo = new Field { ID = Guid.NewGuid(), Name = "Kind", Type = FieldType.DropDownMenu };
            combo.ComboValues.Add(new ComboValue { DisplayText = "A" });
            combo.ComboValues.Add(new ComboValue { DisplayText = "B", LatinDisplayText = "b" });
            new FieldsRepository().AddField(combo);
            var text = database.AddField("Subject", FieldType.Text);
            var documentType = new DocumentType { Name = "Invoice", LatinName = "Invoice", Security = SecurityLevel.Medium };
            documentType.Fields.Add(new DocumentTypeField { FieldID = text.ID, Order = 2 });
            // The fields are added out of order, with Subject at Order 2 and Kind at Order 1, so
            // the reload lists Kind first.
            documentType.Fields.Add(new DocumentTypeField { FieldID = combo.ID, Order = 1 });
            documentType.FileFormats.Add(new FileFormat { Extension = "pdf", MaximumSize = 5 * 1024 * 1024 });
            documentType.FileFormats.Add(new FileFormat { Extension = "jpg", MaximumSize = 1024 * 1024 });
            var repository = new DocumentTypesRepository();

            repository.AddDocumentType(documentType);
            var reloaded = repository.GetDocumentType(documentType.ID);

            // The new type holds the highest number stored.
            Assert.Equal(repository.GetMaxNumber(), reloaded.Number);
            Assert.Equal(SecurityLevel.Medium, reloaded.Security);
            Assert.Equal(new[] { "Kind", "Subject" }, reloaded.Fields.Select(field => field.Field.Name));
            Assert.Equal(FieldType.ComboBox, reloaded.Fields.First().Field.Type);
            Assert.Equal(new[] { "A", "B" }, reloaded.Fields.First().Field.ComboValues.Select(value => value.DisplayText));
            // Formats reload sorted by extension, jpg before pdf, with sizes of 1048576 and
            // 5242880 bytes.
            Assert.Equal(new[] { "jpg:1048576", "pdf:5242880" }, reloaded.FileFormats.Select(format => format.Extension + ":" + format.MaximumSize));
            // The list GetFields(false) returns holds no hidden field.
            Assert.DoesNotContain(repository.GetFields(false), field => field.IsHidden);
        }

        [Fact]
        public void Names_AreRefusedOnlyWhenAnotherTypeOrFieldHoldsThem()
        {
            var documentType = database.AddDocumentType("Contract");
            var field = database.AddField("Number", FieldType.Number);
            var types = new DocumentTypesRepository();
            var fields = new FieldsRepository();

            // Names clash regardless of case, so contract clashes with Contract. A type's own ID
            // never clashes with its own name, and the empty string is not reported as a used
            // Latin name.
            Assert.True(types.IsUsedName(Guid.NewGuid(), "contract"));
            Assert.False(types.IsUsedName(documentType.ID, "Contract"));
            Assert.False(types.IsUsedLatinName(Guid.NewGuid(), ""));
            // Field names follow the same rule: a name held by another ID is used, and a field's
            // own name is free for it.
            Assert.True(fields.IsUsedName(Guid.NewGuid(), "Number"));
            Assert.False(fields.IsUsedName(field.ID, "Number"));
        }

        [Fact]
        public void DeleteDocumentType_IsRefusedWhileDocumentsOrHostTypesUseIt()
        {
            var repository = new DocumentTypesRepository();
            var usedByDocument = database.AddDocumentType("Letter");
            database.AddDocument(usedByDocument, "Letter 1", DateTime.Now, Guid.NewGuid());
            var usedByHost = database.AddDocumentType("Order form");
            var hostType = Guid.NewGuid();
            database.Execute("INSERT INTO RelatedTypes (TypeGuid, DocumentTypeID) VALUES (@p0, @p1)", hostType, usedByHost.ID);
            var unused = database.AddDocumentType("Memo");

            // A type used by a document gives the message DocumentTypeIsUsedInDocument. A type
            // linked in RelatedTypes gives the linking type GUIDs in the exception's RelatedTypes.
            Assert.Equal("DocumentTypeIsUsedInDocument", Assert.Throws<DocumentTypeIsUsedException>(() => repository.DeleteDocumentType(usedByDocument.ID)).Message);
            Assert.Equal(new[] { hostType }, Assert.Throws<DocumentTypeIsUsedException>(() => repository.DeleteDocumentType(usedByHost.ID)).RelatedTypes);
            repository.DeleteDocumentType(unused.ID);
            // Once the type is deleted, GetDocumentType gives null for its ID.
            Assert.Null(repository.GetDocumentType(unused.ID));
        }
    }
}
