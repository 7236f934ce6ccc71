/*
 * Specializes the combo box view model for Guid keys and string labels, putting required and
 * unique validation on the selected key. The new SelectedValue only forwards to the base property,
 * so storage and change notification stay in the base class. SetValue falls back to the first item
 * when nothing matches.
 */
using System.Collections.Generic;
using System.Linq;
using Valvovo.ArchivingUI.ValidationAttributes;

namespace Valvovo.ArchivingUI.Entry.Controls
{
    public class ComboBoxGuidStringViewModel : ComboBoxViewModel<System.Guid, string>
    {
        [FieldRequired(ErrorMessageResourceType = typeof(Properties.Resources), ErrorMessageResourceName = "FieldIsRequired")]
        [FieldUnique(ErrorMessageResourceType = typeof(Properties.Resources), ErrorMessageResourceName = "FieldMustBeUnique")]
        public new System.Guid SelectedValue
        {
            get
            {
                return base.SelectedValue;
            }

            set
            {
                base.SelectedValue = value;
            }
        }

        public override void SetValue(string defaultValue)
        {
            // With no items the selection is left unchanged.
            if (Items.Count != 0)
            {

                KeyValuePair<System.Guid, string> tmp = Items.FirstOrDefault(x => x.Key.ToString() == defaultValue);
                // A default pair (Guid.Empty key, null label) counts as no match, so an item with
                // exactly those contents would also be treated as unmatched.
                if (!tmp.Equals(default(KeyValuePair<System.Guid, string>)))
                {
                    SelectedValue = tmp.Key;
                }
                else
                {
                    // For example, defaultValue "x" with items [A, B] selects A.
                    SelectedValue = Items[0].Key;
                }
                
            }
        }
    }
}
