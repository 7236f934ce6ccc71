/*
 * Builds a two-column list of control view models, with a label and an input control for each
 * indexing field, and then fills them with stored values. Setting Fields rebuilds the list from
 * the field definitions and applies their default values. Setting FieldsValue copies stored values
 * into whichever non-label controls already exist, matching them by field ID. The constructor sets
 * FieldsValue while the list is still empty, so stored values only reach the controls if
 * FieldsValue is set again after Fields. Mode, CanEditFields and DocumentTypeId are read during
 * the rebuild, so they need to be set before Fields. After the rebuild, any property change on an
 * input control raises FieldValueChanged.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Valvovo.Archiving.Model.Enumerations;
using Valvovo.Archiving.Model;
using Valvovo.ArchivingUI.Common;
using Valvovo.ArchivingUI.Entry.Controls;
using Valvovo.ArchivingUI.ModelProxy;

namespace Valvovo.ArchivingUI.Entry.Document
{
    public class IndexingFieldsViewModel : BindableBase
    {
        private List<Field> fields;
        private EntryMode mode;
        private bool canEditFields;
        private List<DocumentFieldValue> fieldsValue;
        private ObservableCollection<ControlViewModelBase> controlsViewModel;
        private Guid documentTypeId;

        /// <summary>
        /// ControlsViewModel is created before FieldsValue is assigned because the FieldsValue
        /// setter iterates it.
        /// </summary>
        public IndexingFieldsViewModel(List<DocumentFieldValue> documentFieldValues, EntryMode mode, bool canEditFields)
        {
            ControlsViewModel = new ObservableCollection<ControlViewModelBase>();
            FieldsValue = documentFieldValues;
            Mode = mode;
            CanEditFields = canEditFields;

        }

        public List<Field> Fields
        {
            get { return fields; }
            set
            {
                SetProperty(ref fields, value);
                GenerateControlsViewModel();
            }
        }

        public EntryMode Mode
        {
            get { return mode; }
            set { SetProperty(ref mode, value); }
        }

        public bool CanEditFields
        {
            get { return canEditFields; }
            set { SetProperty(ref canEditFields, value); }
        }

        public List<DocumentFieldValue> FieldsValue
        {
            get { return fieldsValue; }
            set
            {
                SetProperty(ref fieldsValue, value);
                FillFieldsValue();
            }
        }


        public ObservableCollection<ControlViewModelBase> ControlsViewModel
        {
            get { return controlsViewModel; }
            set { SetProperty(ref controlsViewModel, value); ; }
        }

        /// <summary>
        /// This property raises no change notification, and its value only affects controls built
        /// by the next assignment to Fields.
        /// </summary>
        public Guid DocumentTypeId
        {
            get { return documentTypeId; }
            set { documentTypeId = value; }
        }


        public bool IsValid()
        {
            // The non-short-circuit & makes every control's IsValid run even after one has failed.
            // The result is true only if all of them pass, and an empty list counts as valid.
            return ControlsViewModel.Aggregate(true, (current, controlViewModel) => current & controlViewModel.IsValid());
        }

        public event Action FieldValueChanged;


        private void GenerateControlsViewModel()
        {
            ClearControlsViewModel();

            Boolean putFieldEditable = CanEditFields;
            var i = 0;
            foreach (Field field in Fields)
            {

                // The label is built as a Label type that is neither required nor unique, and it
                // carries the field's display text.
                var label = ControlViewModelFactory.GenerateControlViewModel(FieldType.Label, field.ID, Guid.Empty, DocumentTypeId, false, false);
                var control = ControlViewModelFactory.GenerateControlViewModel(field.Type, field.ID, Guid.Empty, DocumentTypeId, field.IsRequired, field.IsUnique);

                label.SetValue(new FieldProxy(field).ToString());

                control.Column = 1;
                label.Column = 0;

                // Each field takes its own row, with the label in column 0 and the input in column
                // 1. For example, the third field produces row 2 for both.
                label.Row = control.Row = i++;

                // For Title fields, the text moves into the control and the label is left blank.
                if (field.Type == FieldType.Title)
                {
                    var lbl = control as LabelViewModel;
                    if (lbl != null)
                    {
                        lbl.Text = label.GetValue();
                        label.SetValue(string.Empty);
                    }
                }

                if (field.Type == FieldType.ComboBox)
                {

                    var cb = control as ComboBoxGuidStringViewModel;
                    if (cb != null)
                    {
                        var comboValues = field.ComboValues.Select(cv => new KeyValuePair<Guid, string>(cv.ID, new ComboValueProxy(cv).ToString())).ToList();
                        if (!field.IsRequired)
                        {
                            // Optional combos get a leading Guid.Empty "none" entry. For example,
                            // a non-required field with two values ends up with three items, and
                            // the none entry is at index 0.
                            comboValues.Insert(0, new KeyValuePair<Guid, string>(Guid.Empty, Valvovo.Net.Localization.Localizer.GetString("ComboBoxChooseNoneOption")));
                        }

                        cb.Items = comboValues;
                    }

                }


                // && binds tighter than ||, so Add mode always enables the control. Other modes
                // enable it only when the mode is not ReadOnly and fields are editable. For
                // example, Edit mode with CanEditFields false leaves the control disabled.
                control.IsEnabled = ((Mode != EntryMode.ReadOnly) && putFieldEditable || Mode == EntryMode.Add);

                ControlsViewModel.Add(label);
                ControlsViewModel.Add(control);

                // Validation is switched off while the default is assigned and is turned back on
                // afterwards.
                control.ValidationEnabled = false;
                if (field.Type != FieldType.Title)
                    control.SetValue(field.DefaultValue);
                control.ValidationEnabled = true;
                // The handler is attached after the default is set, so applying defaults does not
                // raise FieldValueChanged.
                control.PropertyChanged += OnFieldValueChanged;
            }

        }

        private void OnFieldValueChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (FieldValueChanged != null)
            {
                FieldValueChanged();
            }
        }

        private void FillFieldsValue()
        {
            if (FieldsValue == null)
                return;

            // Labels are skipped, and each control takes the first stored value whose FieldID
            // matches. Controls with no match keep their default.
            foreach (ControlViewModelBase controlViewModel in ControlsViewModel.Where(cv => cv.FieldType != FieldType.Label))
            {
                var fieldValue = FieldsValue.Find(fieldVal => { return fieldVal.FieldID == controlViewModel.FieldId; });
                if (fieldValue != null)
                {
                    // The document ID is copied along with the value.
                    controlViewModel.DocumentId = fieldValue.DocumentID;
                    controlViewModel.ValidationEnabled = false;
                    controlViewModel.SetValue(fieldValue.Value);
                    controlViewModel.ValidationEnabled = true;
                }
            }
        }

        private void ClearControlsViewModel()
        {
            // Controls are removed one at a time from the end, so each removal raises its own
            // collection change.
            for (int i = ControlsViewModel.Count - 1; i >= 0; i--)
            {
                ControlsViewModel.RemoveAt(i);
            }
        }

    }
}
