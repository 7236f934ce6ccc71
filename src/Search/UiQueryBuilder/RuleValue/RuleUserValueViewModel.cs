/*
 * Guid-keyed drop-down over the given items. When the list is not empty, it selects the first
 * item's key again after the base constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Valvovo.ArchivingUI.Search.UiQueryBuilder.RuleValue
{
    public class RuleUserValueViewModel : RuleComboBoxValueViewModel<Guid, string>
    {
        public RuleUserValueViewModel(List<KeyValuePair<Guid, string>> items)
            : base(items)
        {
            if (Items.Any())
            {
                SelectedValue = Items.FirstOrDefault().Key;
            }
        }
    }
}
