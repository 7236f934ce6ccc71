/*
 * Window-level view model that hosts the field view model. It turns that view model's add, update
 * and cancel events into a ReturnMode and a Close call, and it exposes the newly added field to
 * the caller.
 */
using Valvovo.Archiving.Model;
using Valvovo.Archiving.Repository.IRepository;
using Valvovo.ArchivingUI.Common;
using Valvovo.ArchivingUI.ModelProxy;
using System.Windows;

namespace Valvovo.ArchivingUI.Administration.IndexingFields
{
    public class AddEditIndexingFieldWindowViewModel : WindowViewModelBase
    {
        private AddEditIndexingFieldViewModel indexingFieldViewModel;

	    /// <summary>
	    /// Gets or sets the AddEditIndexingFieldViewModel.
	    /// </summary>
	    public AddEditIndexingFieldViewModel IndexingFieldViewModel
	    {
            get => this.indexingFieldViewModel;
            set => SetProperty(ref this.indexingFieldViewModel, value);
	    }

        private Field field;

        public AddEditIndexingFieldWindowViewModel(IFieldsRepository fieldsRepository, IDocumentFieldValueRepository fieldValueRepository,
            EntryMode mode, FieldProxy fieldProxy)
        {
            // The inner view model does the validation and saving. This class only reacts to the
            // events it raises.
            this.IndexingFieldViewModel = new AddEditIndexingFieldViewModel(fieldsRepository, fieldValueRepository, mode, fieldProxy);

            this.IndexingFieldViewModel.FieldAdded += this.OnFieldAdded;
            this.IndexingFieldViewModel.FieldUpdated += this.OnFieldUpdated;
            this.IndexingFieldViewModel.CancelRequested += this.OnCancel;

            // AddedField stays null unless an add succeeds.
            this.AddedField = null;
        }

        /// <inheritdoc />
        public override bool IsDirty()
        {
            // The window's dirty state is just the inner form's IsDirty, which is cleared after a
            // successful save.
            return this.IndexingFieldViewModel.IsDirty;
        }

        private void OnCancel()
        {
            // Cancel closes with ReturnMode.Cancel and leaves AddedField null.
            this.ReturnMode = ReturnMode.Cancel;
            this.Close();
        }

        private void OnFieldUpdated(Field field)
        {
            this.ReturnMode = ReturnMode.Ok;
            this.Close();
        }

        /// <summary>
        /// Only an add records the field. An update closes with Ok and leaves AddedField null.
        /// </summary>
        private void OnFieldAdded(Field field)
        {
            this.ReturnMode = ReturnMode.Ok;
            this.AddedField = field;
            this.Close();
        }

        /// <summary>
        /// Gets or sets the AddedField.
        /// </summary>
        public Field AddedField
        {
            // AddedField can be set only from inside this class, by OnFieldAdded.
            get => this.field;
            private set => this.field = value;
        }

    }
}
