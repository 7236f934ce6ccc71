/*
 * Maps a field type to the view model used for entering that field, or to the one used for editing
 * its default value. GenerateControlViewModel chooses a type and then copies identifiers, field
 * type and the required and unique flags onto it. GenerateDefaultValueViewModel sets only FieldId
 * and FieldType.
 */
using System;
using Valvovo.Archiving.Model.Enumerations;

namespace Valvovo.ArchivingUI.Entry.Controls
{
    public static class ControlViewModelFactory
    {
        public static ControlViewModelBase GenerateControlViewModel(
            Archiving.Model.Enumerations.FieldType fieldType, Guid fieldId, Guid documentId, Guid documentTypeId, bool isRequired = false, bool isUnique = false)
        {
            ControlViewModelBase item;
            switch (fieldType)
            {
                case FieldType.Text:
                    item = new TextBoxViewModel();
                    break;

                // Title and Label fields share the label view model.
                case FieldType.Title:
                case FieldType.Label:
                    item = new LabelViewModel();
                    break;

                case FieldType.YesNo:
                    item = new CheckBoxViewModel();
                    break;

                case FieldType.ComboBox:
                    item = new ComboBoxGuidStringViewModel();
                    break;

                case FieldType.Date:
                    item = new DateViewModel();
                    break;

                case FieldType.Number:
                    item = new NumberViewModel();
                    break;


                // Field types without a case get a text box.
                default:
                    item = new TextBoxViewModel();
                    break;
            }

            // These assignments apply to whichever type was chosen; none of these setters raises
            // change notification.
            item.FieldId = fieldId;
            item.DocumentId = documentId;
            item.DocumentTypeId = documentTypeId;
            item.FieldType = fieldType;
            item.IsRequired = isRequired;
            item.IsUnique = isUnique;
            return item;
        }

        public static ControlViewModelBase GenerateDefaultValueViewModel(
            FieldType fieldType, Guid fieldId)
        {
            // Date, YesNo and ComboBox get different view model types here than for entry, and
            // Title and Label fall to the text box default.
            switch (fieldType)
            {
                case FieldType.Text:
                    return new TextBoxViewModel {FieldId = fieldId, FieldType = fieldType};

                case FieldType.Number:
                    return new NumberViewModel {FieldId = fieldId, FieldType = fieldType};

                case FieldType.Date:
                    return new DateComboBoxViewModel {FieldId = fieldId, FieldType = fieldType };

                case FieldType.YesNo:
                    return new YesNoComboBoxViewModel {FieldId = fieldId, FieldType = fieldType };

                case FieldType.ComboBox:
                    return new ComboBoxButtonViewModel() {FieldId = fieldId, FieldType = fieldType };

                default:
                    return new TextBoxViewModel { FieldId = fieldId, FieldType = fieldType };

            }
        }
    }
}
