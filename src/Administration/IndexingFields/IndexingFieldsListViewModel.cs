/*
 * View model for the list of indexing fields, with commands to add, edit, delete and close. Add
 * and edit each open an AddEditIndexingFieldWindowViewModel dialog and change the local Fields
 * collection only when it returns Ok. Delete goes through a confirmation callback and refuses
 * fields that documents use. It removes a field from the repository first and then from the list.
 * LoadIndexingFields must run before the other members use Fields.
 */
using Valvovo.Archiving.Model;
using Valvovo.Archiving.Model.Enumerations;
using Valvovo.Archiving.Repository.IRepository;
using Valvovo.Archiving.Utility;
using Valvovo.ArchivingUI.Common;
using Valvovo.ArchivingUI.ModelProxy;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Valvovo.ArchivingUI.Administration.IndexingFields
{
    public class IndexingFieldsListViewModel : BindableBase
    {
        private readonly IFieldsRepository repository;
        private readonly IDocumentFieldValueRepository fieldValueRepository;
        private FieldProxy selectedField;
        private ObservableCollection<FieldProxy> field;
        public event Action CloseRequested = delegate { };
        #region Constructor

        /// <summary>
        /// Edit shares the delete can-execute check, so both commands need a selected field.
        /// </summary>
        public IndexingFieldsListViewModel(IFieldsRepository repository, IDocumentFieldValueRepository fieldValueRepository)
        {
            this.repository = repository;
            this.fieldValueRepository = fieldValueRepository;
            AddFieldCommand = new DelegateCommand(OnNewField);
            EditFieldCommand = new DelegateCommand(OnEditField, OnCanDeleteField);
            DeleteFieldCommand = new DelegateCommand(OnDeleteField, OnCanDeleteField);
            CloseCommand = new DelegateCommand(OnClose);
            // The double-click command has no can-execute check, so OnEditField returns early
            // itself when nothing is selected.
            MouseDoubleClickCommand = new DelegateCommand(OnEditField);
        }

        #endregion

        #region Private Methods

        private FieldProxy CreateNewFieldProxy()
        {
            // A new field gets a fresh ID and defaults to the Text type.
            return new FieldProxy(new Field { ID = Guid.NewGuid(), Type = FieldType.Text });
        }
        private bool OnCanDeleteField()
        {
            return SelectedField != null;
        }
        private void OnDeleteField()
        {
            // OnCheckDeleteResult is passed as the callback that receives the yes/no outcome.
            CheckDeleteRequested(OnCheckDeleteResult,null);
        }
        private void OnEditField()
        {
            if (selectedField == null)
                return;

            // Edits a deep copy of the field and each of its combo values, so cancelling the
            // dialog leaves the listed proxy unchanged.
            var tempField = new FieldProxy(ObjectCopier.Copy(selectedField.Field)) { ComboValues = selectedField.Field.ComboValues.Select(cv => ObjectCopier.Copy(cv)).ToList() };
            tempField.Type = tempField.Field.Type;
            var windowModel = new AddEditIndexingFieldWindowViewModel(repository, fieldValueRepository, EntryMode.Edit, tempField);
            WindowManager.ShowDialog(windowModel);
            // Only an Ok result writes the edited copy back into the list.
            if (windowModel.ReturnMode == ReturnMode.Ok)
                UpdateField(tempField.Field);
        }
        private void OnNewField()
        {
            var windowModel = new AddEditIndexingFieldWindowViewModel(repository, fieldValueRepository, EntryMode.Add, CreateNewFieldProxy());
            WindowManager.ShowDialog(windowModel);
            if (windowModel.ReturnMode == ReturnMode.Ok)
                AddField(windowModel.AddedField);
        }
        private void OnClose()
        {
            CloseRequested();
        }
        #endregion

        #region Public Properties

        public FieldProxy SelectedField
        {
            get { return selectedField; }
            set
            {
                // Refreshes both commands because their can-execute depends on the selection.
                SetProperty(ref selectedField, value, false);
                EditFieldCommand.RaiseCanExecuteChanged();
                DeleteFieldCommand.RaiseCanExecuteChanged();
            }
        }

        public ObservableCollection<FieldProxy> Fields
        {
            get { return field; }
            set
            {
                SetProperty(ref field, value,false);
            }
        }

        #endregion

        #region Commands

        public DelegateCommand AddFieldCommand { get; set; }

        public DelegateCommand EditFieldCommand { get; set; }

        public DelegateCommand DeleteFieldCommand { get; set; }

        public DelegateCommand CloseCommand { get; set; }

        public DelegateCommand MouseDoubleClickCommand { get; private set; }

        #endregion

        #region Public Methods

        public void LoadIndexingFields()
        {
            // The mapped collection is immediately replaced by a copy ordered by Order, so the
            // list raises two property changes.
            Fields = Mapper.Map<Field, FieldProxy>(repository.GetFields(false), f => new FieldProxy(f));

            Fields = new ObservableCollection<FieldProxy>(Fields.OrderBy(fld => fld.Order));
        }

        public void UpdateField(Field field)
        {
            var fieldProxy = Fields.FirstOrDefault(f => f.Field.ID == field.ID);
            if (fieldProxy != null)
            {
                // Removing and inserting at the same index keeps the field's position while
                // swapping in a new proxy built from the edited field.
                int index = Fields.IndexOf(fieldProxy);
                Fields.RemoveAt(index);
                Fields.Insert(index, new FieldProxy(field));
            }
        }

        public void AddField(Field field)
        {
            Fields.Add(new FieldProxy(field));
        }
        private void DeleteField(Guid fieldId)
        {
            var fieldProxy = Fields.FirstOrDefault(f => f.Field.ID == fieldId);
            if (fieldProxy != null)
                Fields.Remove(fieldProxy);
        }
        private  void OnCheckDeleteResult(bool checkDeleteResult)
        {
            #region Delete Region

            // A false result means the deletion was declined and nothing changes.
            if (!checkDeleteResult) return;
            try
            {
                // A field any document uses is kept, and only a warning is shown.
                if (fieldValueRepository.IsUsedField(SelectedField.ID))
                {
                    ErrorMessageRequested(Net.Localization.Localizer.GetString("FieldIsUsedBySomeDocument", (string)null), null, "", Net.Localization.Localizer.GetString("WarnningCaption", (string)null));
                    return;
                }

                // The repository delete runs first, so an exception leaves the local list
                // unchanged.
                repository.DeleteField(SelectedField.ID);
                DeleteField(SelectedField.ID);
                
                // Clearing the selection also disables the edit and delete commands through the
                // setter.
                SelectedField = null;
            }
            catch (Exception)
            {
                // The error message is shown and the exception is rethrown to the caller.
                ErrorMessageRequested(Net.Localization.Localizer.GetString("ErrorOccuredWhileDeleting", (string)null),null,"","");
                throw;
                
            }
            #endregion
        }
        #endregion
    }
}
