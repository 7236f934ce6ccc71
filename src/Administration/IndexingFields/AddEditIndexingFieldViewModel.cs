/*
 * Drives the form that adds or edits one indexing field. It wraps a FieldProxy, keeps a
 * default-value control that matches the field type in step with it, and checks the input against
 * the repositories before adding or updating the field. Changes on the proxy flow through
 * OnFieldPropertyChanged, which marks the form dirty, tracks a switch to unique in edit mode and
 * rebuilds the default-value control when the type changes. A save runs OnSave, then a confirm
 * step whose callback calls Save, which raises FieldAdded or FieldUpdated; the cancel command
 * raises CancelRequested. Field must be set before Mode, because the Mode setter and the
 * default-value control both read the field.
 */
using System;
using System.ComponentModel;
using Valvovo.Archiving.Model;
using Valvovo.Archiving.Model.Enumerations;
using Valvovo.Archiving.Repository.IRepository;
using Valvovo.ArchivingUI.Common;
using Valvovo.ArchivingUI.Entry.Controls;
using Valvovo.ArchivingUI.ExceptionHandling;
using Valvovo.ArchivingUI.ModelProxy;
using Valvovo.Net.Localization;
using Valvovo.ArchivingUI.Common.Errors;
using System.Collections.Generic;
using System.Linq;

namespace Valvovo.ArchivingUI.Administration.IndexingFields
{
    public class AddEditIndexingFieldViewModel : BindableBase
    {
        private readonly IFieldsRepository repository;
        private readonly IDocumentFieldValueRepository fieldValueRepository;

        private ControlViewModelBase defaultValueViewModel;
	    /// <summary>
	    /// Gets or sets the DefaultValueViewModel.
	    /// </summary>
	    public ControlViewModelBase DefaultValueViewModel
	    {
            get { return this.defaultValueViewModel; }
            set
            {
                SetProperty(ref this.defaultValueViewModel, value);
                // This reads field.TypeText, so field must already be assigned whenever a new
                // control is set.
                this.DefaultValueViewModel.AutomationId = field.TypeText;

            }
	    }

        private EntryMode mode;
	    /// <summary>
	    /// Gets or sets the Mode.
	    /// </summary>
	    public EntryMode Mode
        {
            get => mode;
            set
            {
                SetProperty(ref mode, value);

                // In edit mode, once stored document values use this field, the type combo is
                // disabled. This reads Field.ID, which is why the constructor assigns Field before
                // Mode.
                if (Mode == EntryMode.Edit &&
                    fieldValueRepository.IsUsedField(this.Field.ID))
                {
                    this.Field.IsTypeComboEnabled = false;
                }
            }
	    }

        private bool isDirty;
	    /// <summary>
	    /// Gets or sets the IsDirty.
	    /// </summary>
	    public bool IsDirty
	    {
            get { return this.isDirty; }
            set { SetProperty(ref this.isDirty, value); }
	    }

        private FieldProxy field;
        /// <summary>
        /// Gets or sets the Field.
        /// </summary>
        public FieldProxy Field
        {
            get => field;
            set
            {
                SetProperty(ref field, value);
                // The proxy's change notifications are what drive the dirty flag, the unique
                // tracking and the rebuild on a type change.
                field.PropertyChanged += OnFieldPropertyChanged;

                // The setter assigns the field first so that CreateDefaultValueViewModel can read
                // Field.Type, Field.ID and Field.DefaultValue.
                CreateDefaultValueViewModel();
            }
        }

		/// <summary>
		///     Gets or sets the Save command.
		/// </summary>
		public DelegateCommand SaveCommand { get; private set; }

		/// <summary>
		///     Gets or sets the Cancel command.
		/// </summary>
		public DelegateCommand CancelCommand { get; private set; }

        /// <summary>
        /// These events start with empty delegates, so they can be raised safely when nobody has
        /// subscribed.
        /// </summary>
        public event Action<Field> FieldUpdated = delegate { };
        public event Action<Field> FieldAdded = delegate { };
        public event Action CancelRequested = delegate { };

        /// <summary>
        /// This is set only when IsUnique turns true in edit mode, and it makes the save check the
        /// stored values for repeats.
        /// </summary>
        private bool isUniqueChangedToTrue;

        public AddEditIndexingFieldViewModel(IFieldsRepository repository, IDocumentFieldValueRepository fieldValueRepository,
            EntryMode mode, FieldProxy fieldProxy)
        {
            this.repository = repository;
            this.fieldValueRepository = fieldValueRepository;

            this.SaveCommand = new DelegateCommand(this.OnSave);
            this.CancelCommand = new DelegateCommand(this.OnCancel);

            Field = fieldProxy;
            Mode = mode;
            // Any change notification the proxy raised during the setup above would have set
            // IsDirty through OnFieldPropertyChanged, so the form starts clean here.
            IsDirty = false;
        }

        private void OnCancel()
        {
            this.CancelRequested();
        }

        private void OnSave()
        {
            // The && chain stops at the first failing check, and each check reports its own error.
            // For example, a drop-down with no items and a name already in use shows only the name
            // message.
            if (field != null
                && field.IsValid()
                && !IsUsedNameOrLatinName()
                && IsMenuHasAnyItem()
                && IsFieldChangedFromNonUniqueToUniqueValid())
            {
                switch (Mode)
                {
                    case EntryMode.Edit:
                        // The confirm step gets a callback. Save runs only if the callback
                        // receives true.
                        this.CheckModifyRequested(OnModifyChecked);

                        break;

                    case EntryMode.Add:
                        this.CheckSaveRequested(OnSaveChecked);

                        break;
                }
            }
            else
            {
                this.FocusResetRequested();
            }
        }

        private bool IsUsedNameOrLatinName()
        {
            // The name is checked before the Latin name, so when both are taken only the name
            // message is shown. The field's own ID is passed along with the name.
            if (repository.IsUsedName(field.ID, field.Name))
            {
                this.ErrorMessageRequested(Localizer.GetString(StringResources.NameIsUsed));
                return true;

            }
            else if (repository.IsUsedLatinName(field.ID, field.LatinName))
            {
                this.ErrorMessageRequested(Localizer.GetString(StringResources.LatinNameIsUsed));

                return true;
            }

            return false;  
        }

        private void Save()
        {
            try
            {
                switch (Mode)
                {
                    case EntryMode.Edit:
                        // IsDirty is cleared and the event raised only after the repository call
                        // returns. After a failure the form stays dirty and the window stays open.
                        this.repository.UpdateField(this.Field.Field);

                        this.IsDirty = false;

                        this.FieldUpdated(this.Field.Field);

                        break;

                    case EntryMode.Add:
                        this.repository.AddField(this.Field.Field);

                        this.IsDirty = false;

                        this.FieldAdded(this.Field.Field);

                        break;
                }
            }
            catch (Exception e)
            {
                // This pushes the drop-down control's current items back into Field.ComboValues
                // before the error is reported.
                this.ReGetMenuItems();

                // A unique-constraint error is handled by SqlExceptionHandler. Any other failure
                // gets the generic add error message.
                if (!SqlExceptionHandler.TryHandleUniqueConstraintException(e, this))
                {
                    this.ErrorMessageRequested(Localizer.GetString(StringResources.IndexingFieldAddError));
                }
            }
        }

        private bool IsFieldChangedFromNonUniqueToUniqueValid()
        {
            // Without a switch to unique in edit mode there is nothing to check.
            if (!isUniqueChangedToTrue)
            {
                return true;
            }

            // If stored values of this field repeat, it cannot become unique, so the save is
            // blocked with an error.
            bool isFieldInvalid = fieldValueRepository.IsThereRepetition(field.ID);

            if (isFieldInvalid)
            {
                this.ErrorMessageRequested(Localizer.GetString(StringResources.CannotConfigureFieldAsReporatoryErrorDescription));
            }

            return !isFieldInvalid;
	    }
        private void ReGetMenuItems()
        {
            if (Field.Type == FieldType.DropDownMenu)
            {
                ComboBoxButtonViewModel comboBoxButtonViewModel = DefaultValueViewModel as ComboBoxButtonViewModel;

                if (comboBoxButtonViewModel != null)
                {
                    // This goes through OnComboValueListChanged, so FieldIDs are stamped again and
                    // the default is applied again.
                    this.OnComboValueListChanged(comboBoxButtonViewModel.Items.Select(x => x.Value.ComboValue).ToList());
                }
            }
        }

        private bool IsMenuHasAnyItem()
        {
            // A drop-down with an empty ComboValues list is rejected. Other types always pass.
            if (Field.Type == FieldType.DropDownMenu && Field.ComboValues.Count == 0)
            {
                this.ErrorMessageRequested(Localizer.GetString(StringResources.IsMenuHasAnyItem));
                return false;
            }
            return true; 
        }

        private void OnFieldPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Turning IsUnique off in any mode clears the flag. Turning it on sets the flag only
            // in edit mode, so in add mode it stays false.
            if (Mode == EntryMode.Edit && e.PropertyName == "IsUnique" && Field.IsUnique)
            {
                this.isUniqueChangedToTrue = true;
            }
            else if (e.PropertyName == "IsUnique")
            {
                this.isUniqueChangedToTrue = false;
            }

            // Every property change except IsSelected marks the form dirty.
            if (e.PropertyName != "IsSelected")
            {
                this.IsDirty = true;
            }

            if (e.PropertyName == "Type")
            {
                // A type change needs a new control for the new type. That control is reset, and
                // Field.DefaultValue takes whatever the control reports, so no value left from the
                // old type remains.
                this.CreateDefaultValueViewModel();

                DefaultValueViewModel.SetValue("");
                Field.DefaultValue = DefaultValueViewModel.GetValue();
            }
        }

        private void CreateDefaultValueViewModel()
        {
            this.DefaultValueViewModel = ControlViewModelFactory.GenerateDefaultValueViewModel(Field.Type, Field.ID);

            // The items are loaded before SetValue, so a drop-down control already holds them when
            // the stored default is applied.
            this.HandleMenuItems();

            DefaultValueViewModel.SetValue(Field.DefaultValue);
            // The handler is attached after the initial SetValue, so loading the stored default
            // does not write back into the field.
            DefaultValueViewModel.PropertyChanged += this.OnDefaultValueChanged;
        }

        private void HandleMenuItems()
        {
            if (Field.Type == FieldType.DropDownMenu)
            {
                ComboBoxButtonViewModel comboBoxButtonViewModel = DefaultValueViewModel as ComboBoxButtonViewModel;

                if (comboBoxButtonViewModel != null)
                {
                    // Each item is keyed by its combo value's ID and wrapped in a ComboValueProxy.
                    comboBoxButtonViewModel.Items = Field.ComboValues.Select(cv => new KeyValuePair<Guid, ComboValueProxy>(cv.ID, new ComboValueProxy(cv))).ToList();
                    comboBoxButtonViewModel.ComboValueListChanged += this.OnComboValueListChanged;
                }
            }
        }

        private void OnComboValueListChanged(List<Archiving.Model.ComboValue> comboValueList)
        {
            this.Field.ComboValues = comboValueList;

            foreach (Archiving.Model.ComboValue cv in this.Field.ComboValues)
            {
                // Every combo value is stamped with the owning field's ID, including items that
                // were newly added in the control.
                cv.FieldID = this.Field.Field.ID;
            }

            // The default is applied again so the control's selection matches the replaced list.
            DefaultValueViewModel.SetValue(Field.DefaultValue);
        }

        private void OnDefaultValueChanged(object sender, PropertyChangedEventArgs e)
        {
            Field.DefaultValue = DefaultValueViewModel.GetValue();
        }

        private void OnModifyChecked(bool checkModifyResult)
        {
            if (!checkModifyResult)
            {
                return;
            }

            // Save runs only when the edit was confirmed.
            this.Save();
        }

        private void OnSaveChecked(bool checkSaveResult)
        {
            if (!checkSaveResult)
            {
                return;
            }

            // Save runs only when the add was confirmed.
            this.Save();
        }

	}
}
