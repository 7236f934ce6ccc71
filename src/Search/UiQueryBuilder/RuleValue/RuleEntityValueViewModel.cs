/*
 * Multi-select rule value over a fixed list of ID/label pairs. The rule string is the selected
 * IDs, each wrapped in single quotes and joined by commas. SetValue parses that same form back by
 * dropping the first and last character of each piece. Any change to the selected collection
 * raises a change notification for "Value" so that bindings read it again.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;

namespace Valvovo.ArchivingUI.Search.UiQueryBuilder.RuleValue
{
    public class RuleEntityValueViewModel : RuleValueViewModelBase
    {
        ObservableCollection<KeyValuePair<Guid, string>> selectedItems;

        ObservableCollection<KeyValuePair<Guid, string>> items;

        public RuleEntityValueViewModel(List<KeyValuePair<Guid, string>> entities)
        {
            if (entities == null)
            {
                throw new ArgumentNullException("entities");
            }

            Items = new ObservableCollection<KeyValuePair<Guid, string>>(entities);
            SelectedItems = new ObservableCollection<KeyValuePair<Guid, string>>();
            // The handler is attached only to this collection; a collection assigned later through
            // the SelectedItems setter raises no "Value" change.
            SelectedItems.CollectionChanged += OnSelectedItemsChanged;
        }

        void OnSelectedItemsChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            OnPropertyChanged("Value");
        }

        public ObservableCollection<KeyValuePair<Guid, string>> SelectedItems
        {
            get { return selectedItems; }
            set { selectedItems = value; }
        }

        public ObservableCollection<KeyValuePair<Guid, string>> Items
        {
            get { return items; }
            set { SetProperty(ref items, value); }
        }

        public override string GetValue()
        {
            return SelectedItems.Count == 0 ? "" : string.Join(",", SelectedItems.Select(x => string.Format("'{0}'", x.Key)));
        }

        public override void SetValue(string value)
        {
            if (value == null)
            {
                return;
            }

            var ids = value.Split(',');

            // Text made only of commas or whitespace leaves the current selection as it is.
            if (ids.All(string.IsNullOrWhiteSpace))
            {
                return;
            }

            foreach (var guid in ids)
            {
                // A piece such as 'abc' is compared without its quotes against each item key. A
                // piece with no match adds a default pair keyed by Guid.Empty. Selections are
                // appended, never cleared first.
                SelectedItems.Add(items.FirstOrDefault(item => item.Key.ToString() == guid.Substring(1, guid.Length - 2)));
            }
        }
    }
}
