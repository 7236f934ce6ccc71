/*
 * Generic base for combo boxes over an enum type. The constructor loads each enum value with its
 * description into Items, SelectedValue holds the chosen key, and GetUiValue turns that key back
 * into its display text.
 */
#region Imports directives

using System;
using System.Collections.Generic;
using System.Linq;
using Valvovo.ArchivingUI.Common;

#endregion

namespace Valvovo.ArchivingUI.Entry.Controls
{
    public abstract class EnumComboBoxViewModel<TEnum> : ControlViewModelBase
        where TEnum : struct, IConvertible, IComparable, IFormattable
    {
        #region Fields

        private IEnumerable<KeyValuePair<TEnum, string>> items;
        private TEnum selectedValue;

        #endregion

        #region Properties

        public IEnumerable<KeyValuePair<TEnum, string>> Items
        {
            get { return this.items; }
            set { this.SetProperty(ref this.items, value, false, "Items"); }
        }

        public TEnum SelectedValue
        {
            get { return this.selectedValue; }
            set { this.SetProperty(ref this.selectedValue, value, false, "SelectedValue"); }
        }

        #endregion

        #region Methods

        public override string GetUiValue()
        {
            var selectedItem = this.Items.FirstOrDefault(item => item.Key.Equals(this.SelectedValue));

            // A missing match comes back as the default pair, which is mapped to an empty string
            // instead of a null description.
            return selectedItem.Equals(new KeyValuePair<TEnum, string>()) ? string.Empty : selectedItem.Value;
        }

        #endregion

        #region Constructor

        protected EnumComboBoxViewModel()
        {
            // This runs before any subclass constructor body, so subclasses can set SelectedValue
            // with Items already filled.
            this.Items = EnumHelper.GetAllValuesAndDescriptions<TEnum>().AsEnumKeyValue<TEnum>();
        }

        #endregion
    }
}
