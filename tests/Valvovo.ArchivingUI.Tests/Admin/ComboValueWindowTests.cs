/*
 * Runs the combo-value window's view model over a two-item list with no real window. It adds,
 * edits and deletes values through the window's editor and list, then checks the list the window
 * hands back on save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Valvovo.ArchivingUI.Administration.ComboValue;
using Valvovo.ArchivingUI.Common;
using Xunit;

namespace Valvovo.ArchivingUI.Tests.Admin
{
    public class ComboValueWindowTests
    {
        [Fact]
        public void ValuesAreAddedEditedAndDeletedAndTheWindowReturnsTheList()
        {
            var paid = new Archiving.Model.ComboValue { ID = Guid.NewGuid(), DisplayText = "Paid" };
            var open = new Archiving.Model.ComboValue { ID = Guid.NewGuid(), DisplayText = "Open" };
            // Close is given an action that does nothing, so the view model has something to call
            // with no window open.
            var window = new ComboValueWindowViewModel(new List<Archiving.Model.ComboValue> { paid, open }) { Close = () => { } };
            var editor = window.AddEditComboValueViewModel;

            editor.ComboValue.DisplayText = "Late";
            editor.ComboValue.LatinDisplayText = "Late";
            // Both saves run in Add mode, and the editor stays in Add after each, so the list
            // becomes Paid, Open, Late, Cancelled.
            editor.SaveCommand.Execute(null);
            editor.ComboValue.DisplayText = "Cancelled";
            editor.SaveCommand.Execute(null);
            Assert.Equal(EntryMode.Add, editor.Mode);
            Assert.False(editor.DeleteCommand.CanExecute(null));

            window.ComboValueListViewModel.SelectedComboValue = window.ComboValueListViewModel.ComboValues[0];
            window.ComboValueListViewModel.MouseDoubleClickCommand.Execute(null);
            Assert.Equal(EntryMode.Edit, editor.Mode);
            editor.ComboValue.DisplayText = "Settled";
            // Changing the editor's copy leaves the list row alone until Save, so the row still
            // reads Paid here.
            Assert.Equal("Paid", window.ComboValueListViewModel.ComboValues[0].DisplayText);
            editor.SaveCommand.Execute(null);

            // After the edit the list is Settled, Open, Late, Cancelled, so index 1 is Open, the
            // value deleted next.
            window.ComboValueListViewModel.SelectedComboValue = window.ComboValueListViewModel.ComboValues[1];
            window.ComboValueListViewModel.MouseDoubleClickCommand.Execute(null);
            editor.DeleteCommand.Execute(null);

            Assert.True(window.IsDirty());
            window.SaveCommand.Execute(null);
            var values = window.ComboValueListViewModel.ComboValues;
            Assert.Equal(ReturnMode.Ok, window.ReturnMode);
            Assert.Equal(new[] { "Settled", "Late", "Cancelled" }, values.Select(value => value.DisplayText));
            Assert.Equal(paid.ID, values[0].ID);
            // There are three distinct non-empty IDs: the edited value kept its own, and each
            // added value received a new one.
            Assert.Equal(3, values.Select(value => value.ID).Where(id => id != Guid.Empty).Distinct().Count());
        }
    }
}
