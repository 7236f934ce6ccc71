/*
 * Int-keyed drop-down that selects the first item's key again after the base constructor; an empty
 * list gives 0.
 */
using System.Collections.Generic;
using System.Linq;

namespace Valvovo.ArchivingUI.Search.UiQueryBuilder.RuleValue
{
    internal class RuleSourceFieldComboFieldValueViewModel : RuleComboBoxValueViewModel<int, string>
    {
        public RuleSourceFieldComboFieldValueViewModel(List<KeyValuePair<int, string>> items)
            : base(items)
        {
            SelectedValue = Items.FirstOrDefault().Key;
        }
    }
}
