/*
 * Holds a combo box's list of key/label pairs and the selected key, exposing the key's string as
 * the stored value and the matching label as the displayed text.
 */
using System.Collections.Generic;
using System.Linq;

namespace Valvovo.ArchivingUI.Entry.Controls
{
    public class ComboBoxViewModel<TKey, TValue> : ControlViewModelBase
    {
        List<KeyValuePair<TKey, TValue>> items;
        private TKey selectedValue;

        public ComboBoxViewModel()
        {
            items = new List<KeyValuePair<TKey, TValue>>();
        }

        public List<KeyValuePair<TKey, TValue>> Items
        {
            get { return items; }
            set { SetProperty(ref items, value); }
        }

        public TKey SelectedValue
        {
            get { return selectedValue; }
            set { SetProperty(ref selectedValue, value, true); }
        }

        public override string GetUiValue()
        {
            var tmp=Items.FirstOrDefault(ob => ob.Key.Equals(SelectedValue));
            // When no item has the selected key, FirstOrDefault returns the default pair and the
            // displayed text is empty.
            if (!tmp.Equals(default(KeyValuePair<TKey, TValue>)))
            {
                return tmp.Value.ToString();
            }
            return string.Empty;
        }

        public override string GetValue()
        {
            return SelectedValue.ToString();
        }


        public override void SetValue(string defaultValue)
        {
            // Find returns the default pair when no key's string equals defaultValue, so the
            // selection becomes default(TKey), such as Guid.Empty.
            SelectedValue = Items.Find(x => x.Key.ToString() == defaultValue).Key;
            
        }
    }
}
