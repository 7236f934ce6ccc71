/*
 * Holds the key/label pairs for a drop-down and the selected key, and exposes that selection as
 * the rule's string value. GetValue writes the key with ToString. SetValue goes the other way by
 * finding the first item whose key's ToString equals the given text.
 */
using System.Collections.Generic;
using System.Linq;

namespace Valvovo.ArchivingUI.Search.UiQueryBuilder.RuleValue
{
    public class RuleComboBoxValueViewModel<TKey, TValue> : RuleValueViewModelBase
    {
        private List<KeyValuePair<TKey, TValue>> items;
        private TKey selectedValue;

        public RuleComboBoxValueViewModel(List<KeyValuePair<TKey, TValue>> items)
        {
            if (items == null)
            {
                return;
            }

            this.items = items;

            // An empty list gives a default pair, so the selection starts at default(TKey), for
            // example Guid.Empty for Guid keys.
            SelectedValue = items.FirstOrDefault().Key;
        }

        public List<KeyValuePair<TKey, TValue>> Items
        {
            get { return items; }
            set { SetProperty(ref items, value); }
        }

        public TKey SelectedValue
        {
            get { return selectedValue; }
            set { SetProperty(ref selectedValue, value, true, "SelectedValue"); }
        }

        public override string GetValue()
        {
            return SelectedValue.ToString();
        }

        public override void SetValue(string defaultValue)
        {
            // Find returns a default pair when no key matches, so unknown text resets the
            // selection to default(TKey).
            SelectedValue = items.Find(x => x.Key.ToString() == defaultValue).Key;
        }
    }
}
