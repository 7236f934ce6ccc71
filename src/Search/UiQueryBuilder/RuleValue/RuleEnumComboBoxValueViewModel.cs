/*
 * Abstract base for drop-downs over an enum type. The constructor builds the items from the enum's
 * values and descriptions through EnumHelper and Mapper. SelectedValue holds the chosen member,
 * and it starts at the enum's default because nothing in this class assigns it. This class defines
 * no GetValue or SetValue of its own.
 */
using System;
using System.Collections.Generic;
using Valvovo.ArchivingUI.Common;

namespace Valvovo.ArchivingUI.Search.UiQueryBuilder.RuleValue
{
    public abstract class RuleEnumComboBoxValueViewModel<TEnum> : RuleValueViewModelBase where TEnum : struct, IConvertible, IComparable, IFormattable
    {
        private IEnumerable<KeyValuePair<TEnum, string>> items;
        private TEnum selectedValue;

        protected RuleEnumComboBoxValueViewModel()
        {
            Items = Mapper.AsEnumKeyValue<TEnum>(EnumHelper.GetAllValuesAndDescriptions<TEnum>());
        }

        public IEnumerable<KeyValuePair<TEnum, string>> Items
        {
            get { return items; }
            set { SetProperty(ref items, value); }
        }

        public TEnum SelectedValue
        {
            get { return selectedValue; }
            set { SetProperty(ref selectedValue, value); }
        }
    }
}
