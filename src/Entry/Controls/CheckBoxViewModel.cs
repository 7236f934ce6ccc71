/*
 * Maps a boolean checked state to and from stored text. GetValue writes the bool's own name, and
 * SetValue accepts either a boolean name or a yes/no option name, rejecting unrecognized non-empty
 * text.
 */
#region Imports directives

using Valvovo.Archiving.Model.Enumerations;
using Valvovo.ArchivingUI.Common;
using System;

#endregion

namespace Valvovo.ArchivingUI.Entry.Controls
{
    public class CheckBoxViewModel : LabelViewModel
    {
        #region Fields

        private bool isChecked;

        #endregion

        #region Constructor

        public CheckBoxViewModel()
        {
            this.AutoDataTemplateCreation = false;
        }

        #endregion

        #region Properties

        public bool IsChecked
        {
            get { return this.isChecked; }
            set { this.SetProperty(ref this.isChecked, value, false, "IsChecked"); }
        }

        #endregion

        #region Methods

        public override string GetValue()
        {
            return this.IsChecked.ToString();
        }

        public override void SetValue(string value)
        {
            bool outcome;

            // Boolean.TryParse matches "True"/"False" case-insensitively, so text written by
            // GetValue is read back here first.
            if (Boolean.TryParse(value, out outcome))
            {
                this.IsChecked = outcome;
                return;
            }

            FieldTypeYesNoOptions option = value.ToEnum<FieldTypeYesNoOptions>(FieldTypeYesNoOptions.NotSelected);
            // Only non-empty text that comes out as NotSelected without literally being
            // "NotSelected" is rejected; empty text never throws.
            if (option == FieldTypeYesNoOptions.NotSelected && !string.IsNullOrEmpty(value) && value != option.ToString())
            {
                throw new FormatException("The value is not valid for this field");
            }

            // Any option other than Yes leaves the box unchecked.
            this.IsChecked = option == FieldTypeYesNoOptions.Yes;
        }

        #endregion
    }
}
