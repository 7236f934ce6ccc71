/*
 * Turns an enum type into localized key/description pairs and combo items, and parses strings back
 * into enum values. GetAllComboItems builds on GetAllValuesAndDescriptions, and each description
 * passes through GetDescription and the localizer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Media;

namespace Valvovo.ArchivingUI.Common
{
    public static class EnumHelper
    {
        public static IEnumerable<KeyValuePair<int, string>> GetAllValuesAndDescriptions<TEnum>()
        {
            // Grouping by integer value merges aliases that share a value into one pair, using the
            // first field's description; for example, two members both equal to 1 yield a single
            // entry with key 1. Convert.ToInt32 throws for values outside the int range.
            return typeof(TEnum).GetFields(BindingFlags.Public | BindingFlags.Static)
                .GroupBy(field => Convert.ToInt32(field.GetValue(null)))
                .Select(group => new KeyValuePair<int, string>(group.Key, GetDescription(group.First())))
                .ToList();
        }

        public static List<ComboItem> GetAllComboItems<TEnum>()
        {
            return GetAllValuesAndDescriptions<TEnum>()
                .Select(item => new ComboItem
                {
                    Key = item.Key,
                    Value = item.Value,
                    Icon = Application.Current?.TryFindResource(typeof(TEnum).Name + "." + Enum.GetName(typeof(TEnum), item.Key)) as ImageSource
                })
                .ToList();
        }

        public static TEnum ToEnum<TEnum>(this string value, TEnum defaultValue) where TEnum : struct
        {
            TEnum result;
            // Parsing ignores case. Null or unparsable text returns defaultValue, while numeric
            // text such as "5" parses even when no member has that value.
            return Enum.TryParse(value, true, out result) ? result : defaultValue;
        }

        private static string GetDescription(FieldInfo field)
        {
            var attribute = field.GetCustomAttribute<DescriptionAttribute>();
            // The DescriptionAttribute text, or the field name when the attribute is absent, is
            // used as the lookup key for the localizer.
            return Net.Localization.Localizer.GetString(attribute != null ? attribute.Description : field.Name);
        }
    }
}
