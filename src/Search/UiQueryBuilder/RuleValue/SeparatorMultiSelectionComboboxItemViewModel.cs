using System;

namespace Valvovo.ArchivingUI.Search.UiQueryBuilder.RuleValue
{
    public class SeparatorMultiSelectionComboboxItemViewModel : MultiSelectionComboboxItemViewModel
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SeparatorMultiSelectionComboboxItemViewModel"/> class.
        /// </summary>
        public SeparatorMultiSelectionComboboxItemViewModel()
            : base(Guid.Empty, string.Empty, false)
        {
            // Set after the base constructor. This flag keeps separators out of GetUsefulItems and
            // so out of the value.
            IsSeparator = true;
        }
    }
}
