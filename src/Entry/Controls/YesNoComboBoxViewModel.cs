/*
 * Enum combo box for yes/no options that starts on Yes and stores the selection as its enum name.
 */
#region Imports directives

using Valvovo.Archiving.Model.Enumerations;
using Valvovo.ArchivingUI.Common;

#endregion

namespace Valvovo.ArchivingUI.Entry.Controls
{
    public class YesNoComboBoxViewModel : EnumComboBoxViewModel<FieldTypeYesNoOptions>
    {
        #region Constructor

        public YesNoComboBoxViewModel()
        {
            this.SelectedValue = FieldTypeYesNoOptions.Yes;
        }

        #endregion

        #region Methods

        public override string GetValue()
        {
            return this.SelectedValue.ToString();
        }

        public override void SetValue(string value)
        {
            var option = value.ToEnum(FieldTypeYesNoOptions.NotSelected);
            // A NotSelected result leaves the current selection as it was, so SetValue cannot move
            // the box to NotSelected.
            if (option != FieldTypeYesNoOptions.NotSelected)
            {
                this.SelectedValue = option;
            }
        }

        #endregion
    }
}
