/*
 * Builds the drop-down for an indexing combo field from its combo values, keyed by ID and labelled
 * by the proxy's ToString. When null items are accepted, a localized placeholder keyed by
 * Guid.Empty is put first, so the base constructor selects it by default. Otherwise the first
 * combo value is selected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Valvovo.Archiving.Model;
using Valvovo.ArchivingUI.ModelProxy;
using Valvovo.Net.Localization;

namespace Valvovo.ArchivingUI.Search.UiQueryBuilder.RuleValue
{
    public class RuleIndexingComboFieldValueViewModel : RuleComboBoxValueViewModel<Guid, string>
    {
        public RuleIndexingComboFieldValueViewModel(List<ComboValue> comboValues, bool acceptNullComboItem)
            : base(GetItems(comboValues, acceptNullComboItem))
        {
        }

        private static List<KeyValuePair<Guid, string>> GetItems(List<ComboValue> comboValues, bool acceptNullComboItem)
        {
            var items = comboValues.Select(comboValue => new KeyValuePair<Guid, string>(comboValue.ID, new ComboValueProxy(comboValue).ToString())).ToList();
            if (acceptNullComboItem)
            {
                items.Insert(0, new KeyValuePair<Guid, string>(Guid.Empty, Localizer.GetString("NullComboItem")));
            }

            return items;
        }
    }
}
