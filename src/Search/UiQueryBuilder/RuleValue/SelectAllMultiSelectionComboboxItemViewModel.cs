/*
 * Extends a list entry with a three-valued selection whose setter turns a null from outside into a
 * boolean. The owning view model sets IsInternalSetting around its own writes so that null can be
 * stored as indeterminate.
 */
using System;
using Valvovo.ArchivingUI.Common;

namespace Valvovo.ArchivingUI.Search.UiQueryBuilder.RuleValue
{
    public class SelectAllMultiSelectionComboboxItemViewModel : MultiSelectionComboboxItemViewModel
    {
        private bool? nullableIsSelected;
        public SelectAllMultiSelectionComboboxItemViewModel(Guid id, string displayText, bool? nullableIsSelected) : base(id, displayText, true)
        {
            this.nullableIsSelected = nullableIsSelected;
            IsInternalSetting = false;
        }

        public bool? NullableIsSelected
        {
            get => nullableIsSelected;
            set
            {
                // A null from outside cycles the state: null or true becomes false, and false
                // becomes true.
                if (!IsInternalSetting && value == null)
                {
                    value = (nullableIsSelected == null ? false : !nullableIsSelected);
                }

                SetProperty(ref nullableIsSelected, value, false, nameof(NullableIsSelected));
            }
        }

        public bool IsInternalSetting
        {
            get; set;
        }
    }
}
