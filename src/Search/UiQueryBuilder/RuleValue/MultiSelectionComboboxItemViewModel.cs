using System;
using Valvovo.ArchivingUI.Common;

namespace Valvovo.ArchivingUI.Search.UiQueryBuilder.RuleValue
{
    /// <summary>
    /// One entry of a multi-selection combo box: an id, its text and a check state. Subclasses mark
    /// separators and the select-all entry.
    /// </summary>
    public class MultiSelectionComboboxItemViewModel : BindableBase
    {
        private Guid id;
        private string displayText;
        private bool isSelected;
        private bool isSeparator;

        /// <summary>
        /// Initializes a new instance of the <see cref="MultiSelectionComboboxItemViewModel"/> class.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <param name="displayText">The display text.</param>
        /// <param name="isSelected">if set to <c>true</c> [is selected].</param>
        public MultiSelectionComboboxItemViewModel(Guid id, string displayText, bool isSelected)
        {
            this.id = id;
            this.displayText = displayText;
            this.isSelected = isSelected;
            // Plain entry by default; the separator subclass sets this to true after this
            // constructor has run.
            IsSeparator = false;
        }

        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        /// <value>
        /// The identifier.
        /// </value>
        public Guid Id
        {
            get => id;
            set => SetProperty(ref id, value, false, nameof(Id));
        }

        /// <summary>
        /// Gets or sets the display text.
        /// </summary>
        /// <value>
        /// The display text.
        /// </value>
        public string DisplayText
        {
            get => displayText;
            set => SetProperty(ref displayText, value, false, nameof(DisplayText));
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is selected.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is selected; otherwise, <c>false</c>.
        /// </value>
        public bool IsSelected
        {
            get => isSelected;
            set => SetProperty(ref isSelected, value, false, nameof(IsSelected));
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is separator.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is separator; otherwise, <c>false</c>.
        /// </value>
        public bool IsSeparator
        {
            get => isSeparator;
            // Assigned directly with no change notification, so this is fixed at construction.
            // Bindings will not see a later change.
            set => isSeparator = value;
        }
    }
}
