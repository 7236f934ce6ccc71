/*
 * Checks the field validation attributes against a TestDatabase. A date field's unique check reads
 * stored values through a subclass, and the attributes reject a context whose object is not a
 * field editor.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Valvovo.Archiving.Model;
using Valvovo.Archiving.Model.Enumerations;
using Valvovo.Archiving.Repository;
using Valvovo.Archiving.Utility;
using Valvovo.ArchivingUI.Entry.Controls;
using Valvovo.ArchivingUI.Tests.BackEnd;
using Valvovo.ArchivingUI.ValidationAttributes;
using Xunit;

namespace Valvovo.ArchivingUI.Tests.Admin
{
    [Collection("Database")]
    public class ValidationAttributeTests : IClassFixture<TestDatabase>
    {
        private readonly TestDatabase database;

        public ValidationAttributeTests(TestDatabase database)
        {
            this.database = database;
            database.Use();
        }

        private class StoredDatesUniqueAttribute : FieldDateUniqueAttribute
        {
            /// <summary>
            /// The override hands the attribute a DocumentFieldValueRepository as its unique-value
            /// checker, so the check runs against the values stored in the database.
            /// </summary>
            protected override IUniqueFieldValidator CreateFieldUniqueValidator() => new DocumentFieldValueRepository();
        }

        [Fact]
        public void UniqueDateIsCheckedAgainstTheDatesTheEditorStores()
        {
            var due = database.AddField("Due " + Guid.NewGuid(), FieldType.Date);
            var contract = database.AddDocumentType("Contract " + Guid.NewGuid(), due);
            var date = new DateTime(2024, 3, 9);
            var stored = (DateViewModel)ControlViewModelFactory.GenerateControlViewModel(FieldType.Date, due.ID, Guid.Empty, contract.ID);
            // The stored value comes from a DateViewModel's GetValue, so it is written in the same
            // form the editor gives dates.
            stored.SelectedDate = date;
            database.AddDocument(contract, "Signed", date, Guid.NewGuid(), new System.Collections.Generic.KeyValuePair<Field, string>(due, stored.GetValue()));
            var editor = (DateViewModel)ControlViewModelFactory.GenerateControlViewModel(FieldType.Date, due.ID, Guid.Empty, contract.ID, false, true);
            var unique = new StoredDatesUniqueAttribute();

            // The editor is passed as the context's object. The same date is refused, the next day
            // passes, and a null value passes.
            Assert.NotEqual(ValidationResult.Success, unique.GetValidationResult(date, new ValidationContext(editor)));
            Assert.Equal(ValidationResult.Success, unique.GetValidationResult(date.AddDays(1), new ValidationContext(editor)));
            Assert.Equal(ValidationResult.Success, unique.GetValidationResult(null, new ValidationContext(editor)));
        }

        [Fact]
        public void FieldAttributesRefuseToValidateAnythingButAFieldEditor()
        {
            // ArgumentException is expected from both attributes, because the context object is a
            // plain object.
            Assert.Throws<ArgumentException>(() => new FieldRequiredAttribute().GetValidationResult("x", new ValidationContext(new object())));
            Assert.Throws<ArgumentException>(() => new StoredDatesUniqueAttribute().GetValidationResult(DateTime.Today, new ValidationContext(new object())));
        }
    }
}
