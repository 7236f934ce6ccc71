using System;
using System.Collections.Generic;
using System.Linq;
using Valvovo.Archiving.Model;
using Valvovo.Archiving.Model.Enumerations;
using Valvovo.Archiving.Repository;
using Valvovo.ArchivingUI.Administration.IndexingFields;
using Valvovo.ArchivingUI.Common;
using Valvovo.ArchivingUI.Tests.BackEnd;
using Xunit;

namespace Valvovo.ArchivingUI.Tests.Admin
{
    /// <summary>
    /// IndexingFieldsWindowViewModel takes its list from ContainerHelper, the list's add and edit commands open their dialog
    /// through WindowManager, and the field dialog's save asks for a confirmation message (BindableBase reads Configuration):
    /// these need WPF. The list, as the window loads it, and the field dialog the edit command opens run here.
    /// </summary>
    [Collection("Database")]
    public class IndexingFieldsTests : IClassFixture<TestDatabase>
    {
        private readonly TestDatabase database;

        public IndexingFieldsTests(TestDatabase database)
        {
            this.database = database;
            database.Use();
        }

        [Fact]
        public void ListShowsTheStoredFieldsWithoutTheLinkFieldsAndTheDialogLocksTheTypeOfAFieldInUse()
        {
            // A document holds a value for Amount but none for Remark.
            database.AddField("Remark", FieldType.Text);
            var amount = database.AddField("Amount", FieldType.Number);
            database.AddDocument(database.AddDocumentType("Bill", amount), "Bill 1", DateTime.Now, Guid.NewGuid(), new KeyValuePair<Field, string>(amount, "12"));
            var fields = new FieldsRepository();
            var values = new DocumentFieldValueRepository();
            var list = new IndexingFieldsListViewModel(fields, values);

            list.LoadIndexingFields();

            // Only the two added fields are listed, in the order they were added.
            Assert.Equal(new[] { "Remark", "Amount" }, list.Fields.Select(field => field.Name));
            var used = new AddEditIndexingFieldWindowViewModel(fields, values, EntryMode.Edit, list.Fields[1]).IndexingFieldViewModel;
            // The type combo is locked for Amount because a stored document uses it. Remark,
            // unused, stays editable.
            Assert.False(used.Field.IsTypeComboEnabled);
            // Opening the dialog does not mark it dirty. Setting a default value does.
            Assert.False(used.IsDirty);
            Assert.True(new AddEditIndexingFieldWindowViewModel(fields, values, EntryMode.Edit, list.Fields[0]).IndexingFieldViewModel.Field.IsTypeComboEnabled);
            used.DefaultValueViewModel.SetValue("5");
            Assert.Equal("5", used.Field.Field.DefaultValue);
            Assert.True(used.IsDirty);
        }
    }
}
