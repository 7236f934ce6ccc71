/*
 * Enum combo box for date field options that starts on MutlipleInvalid and stores the selection as
 * its enum name.
 */
#region Imports directives

using Valvovo.Archiving.Model.Enumerations;
using Valvovo.ArchivingUI.Common;

#endregion

namespace Valvovo.ArchivingUI.Entry.Controls
{
    public class DateComboBoxViewModel : EnumComboBoxViewModel<FieldTypeDateOptions>
    {
        #region Constructor

        public DateComboBoxViewModel()
        {
            this.SelectedValue = FieldTypeDateOptions.MutlipleInvalid;
        }

        #endregion

        #region Methods

        public override string GetValue()
        {
            return this.SelectedValue.ToString();
        }

        public override void SetValue(string value)
        {
            // MutlipleInvalid is passed to ToEnum as the fallback value, matching the
            // constructor's default.
            this.SelectedValue = value.ToEnum(FieldTypeDateOptions.MutlipleInvalid);
        }

        #endregion
    }
}
