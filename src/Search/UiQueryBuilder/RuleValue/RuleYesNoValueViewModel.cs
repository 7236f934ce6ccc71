/*
 * A yes/no rule value that stores its selection as FieldTypeYesNoOptions and turns it into bool
 * text and back. A new instance starts at Yes.
 */
using System.Runtime.CompilerServices;

using Valvovo.Archiving.Model.Enumerations;

namespace Valvovo.ArchivingUI.Search.UiQueryBuilder.RuleValue
{
    public class RuleYesNoValueViewModel : RuleEnumComboBoxValueViewModel<FieldTypeYesNoOptions>
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public RuleYesNoValueViewModel()
        {
            this.SelectedValue = FieldTypeYesNoOptions.Yes;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetValue()
        {
            // Any selection other than Yes yields false, so GetValue returns "True" or "False" as
            // produced by bool.ToString.
            if (this.SelectedValue == FieldTypeYesNoOptions.Yes)
            {
                return true.ToString();
            }
            else
            {
                return false.ToString();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void SetValue(string value)
        {
            bool result;
            // TryParse ignores case and surrounding whitespace, so " false " selects No; text it
            // cannot parse, null included, leaves the current selection unchanged.
            if (bool.TryParse(value, out result))
            {
                this.SelectedValue = result ? FieldTypeYesNoOptions.Yes : FieldTypeYesNoOptions.No;
            }
        }
    }
}
