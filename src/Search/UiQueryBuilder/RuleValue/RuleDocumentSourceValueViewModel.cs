/*
 * Builds the option list for a document-source rule and keeps a three-valued select-all entry in
 * step with the other entries. The constructor fills Items, then subscribes to the select-all
 * entry and to each entry GetUsefulItems returns. A change on either side updates the other, and
 * internalSetting and IsInternalSetting stop each update from bouncing back. GetValue and SetValue
 * turn the selected entries into and out of a comma-separated string of tilde-wrapped Guids.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using Valvovo.ArchivingUI.Common;
using Valvovo.ArchivingUI.Provider;
using Valvovo.Net.Localization;

namespace Valvovo.ArchivingUI.Search.UiQueryBuilder.RuleValue
{
    public class RuleDocumentSourceValueViewModel : RuleValueViewModelBase
    {
        /// <summary>
        /// True while OnSelectAllItemChanged pushes its state to the entries, so their handlers
        /// skip recomputing the select-all state.
        /// </summary>
        private bool internalSetting;
        private ObservableCollection<MultiSelectionComboboxItemViewModel> items;
        private SelectAllMultiSelectionComboboxItemViewModel selectAllItem;
        public RuleDocumentSourceValueViewModel(List<KeyValuePair<Guid, string>> reportSources,
            ICardsInfoProvider carsInfoProvider)
        {
            if (carsInfoProvider == null) throw new ArgumentNullException(nameof(carsInfoProvider));

            internalSetting = false;
            Items = new ObservableCollection<MultiSelectionComboboxItemViewModel>();
            var cardsInfo = carsInfoProvider.GetCardsInfo();
            // The first card info becomes the first real entry and is removed so the later loop
            // does not add it twice, so the list must hold at least one entry.
            var emailItem = cardsInfo[0];
            cardsInfo.RemoveAt(0);

            Items.Add(new MultiSelectionComboboxItemViewModel(emailItem.CardTypeGuid, emailItem.CardName, true));

            foreach (var source in reportSources)
            {
                // An empty display text marks a separator position in reportSources.
                Items.Add(source.Value == "" ? new SeparatorMultiSelectionComboboxItemViewModel() : 
                    new MultiSelectionComboboxItemViewModel(source.Key, source.Value, true));
            }

            if (reportSources.Any())
            {
                Items.Add(new SeparatorMultiSelectionComboboxItemViewModel());
            }

            foreach (var cardInfo in cardsInfo)
            {
                Items.Add(new MultiSelectionComboboxItemViewModel(cardInfo.CardTypeGuid, cardInfo.CardName, true));
            }

            selectAllItem = new SelectAllMultiSelectionComboboxItemViewModel(Guid.NewGuid(), 
                Localizer.GetString("AllDocumentSoureceOption"),
                true);
            
         
            // Resulting order, for example with cards A, B and sources S1, S2: select-all,
            // separator, A, S1, S2, separator, B; every entry starts selected.
            Items.Insert(0, selectAllItem);
            items.Insert(1,new SeparatorMultiSelectionComboboxItemViewModel());
            SelectAllItem.PropertyChanged += OnSelectAllItemChanged;

            foreach (var item in GetUsefulItems())
            {
                item.PropertyChanged += OnItemOnPropertyChanged;
            }
        }

        public IEnumerable<MultiSelectionComboboxItemViewModel> GetUsefulItems()
        {
            return Items.Where(item => item != selectAllItem && !item.IsSeparator);
        }

        private void OnItemOnPropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            if (args.PropertyName == nameof(MultiSelectionComboboxItemViewModel.IsSelected))
            {
                OnPropertyChanged(nameof(MultiSelectionComboboxItemViewModel.IsSelected));
                if (!internalSetting)
                {
                    // IsInternalSetting lets a null result be stored as indeterminate instead of
                    // being turned into a boolean by the setter.
                    SelectAllItem.IsInternalSetting = true;
                    SelectAllItem.NullableIsSelected = GetSelectAllItemState();
                    SelectAllItem.IsInternalSetting = false;
                }
            }
        }

        private bool? GetSelectAllItemState()
        {
            var allSelected = GetUsefulItems().All(item => item.IsSelected);
            var allUnselected = GetUsefulItems().All(item => !item.IsSelected);

            // Example: with three entries and two selected, neither check holds and the result is
            // null; all or none selected give true or false. With no entries both checks hold and
            // the result is true.
            return (allSelected || allUnselected ? allSelected : (bool?)null);
        }

        private void OnSelectAllItemChanged(object sender, PropertyChangedEventArgs e)
        {
            // A null value is ignored; only an explicit true or false is pushed to the entries.
            if (e.PropertyName == nameof(SelectAllMultiSelectionComboboxItemViewModel.NullableIsSelected) &&
                 SelectAllItem.NullableIsSelected != null)
            {
                internalSetting = true;

                if (SelectAllItem.NullableIsSelected.Value)
                {
                    foreach (var emailItem in GetUsefulItems())
                    {
                        emailItem.IsSelected = true;
                    }
                }
                else
                {
                    foreach (var emailItem in GetUsefulItems())
                    {
                        emailItem.IsSelected = false;
                    }
                }

                internalSetting = false;
            }
        }

       

        public ObservableCollection<MultiSelectionComboboxItemViewModel> Items
        {
            get => items;
            set => SetProperty(ref items, value, false, nameof(Items));
        }

        public SelectAllMultiSelectionComboboxItemViewModel SelectAllItem
        {
            get => selectAllItem;
            set => SetProperty(ref selectAllItem, value, false, nameof(SelectAllItem));
        }

        public override string GetValue()
        {
            // Example: selected entries with Ids A and B give "~A~,~B~"; nothing selected gives an
            // empty string.
            return String.Join(",", GetUsefulItems().Where(item => item.IsSelected).Select(x => $"~{x.Id}~"));
        }

        public override void SetValue(string value)
        {
            if (value == null)
            {
                return;
            }

            var guids = value.Split(',');

            // Clears every entry in Items, so a value holding only blank tokens leaves nothing
            // selected; each change runs the entry handler, which refreshes the select-all state.
            foreach (var emailItem in Items)
            {
                emailItem.IsSelected = false;
            }

            if (guids.All(string.IsNullOrWhiteSpace))
            {
                return;
            }

            MultiSelectionComboboxItemViewModel CorrespondingItem(string guid)
            {
                // Drops the first and last character of the token, the tildes GetValue adds, and
                // compares the rest with the Guid's default string form; tokens with no match give
                // null and are skipped below.
                return items.FirstOrDefault(item => item.Id.ToString() == guid.Substring(1, guid.Length - 2));
            }

            foreach (var emailItem in guids.Select(CorrespondingItem).Where(correspondingItem => correspondingItem != null))
            {
                emailItem.IsSelected = true;
            }
        }
    }
}
