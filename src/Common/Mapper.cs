/*
 * Extension methods that project lists into new collections, turning a null source into an empty
 * result, and that retype int-keyed pairs as enum-keyed pairs.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Valvovo.ArchivingUI.Common
{
    public static class Mapper
    {
        public static ObservableCollection<TE> Map<T, TE>(this List<T> list, Func<T, TE> creator)
        {
            return list == null ? new ObservableCollection<TE>() : new ObservableCollection<TE>(list.Select(creator).ToList());
        }
        public static List<TE> MapToList<T, TE>(this List<T> list, Func<T, TE> creator)
        {
            return list == null ? new List<TE>() : new List<TE>(list.Select(creator).ToList());
        }
        public static IEnumerable<KeyValuePair<TEnum, string>> AsEnumKeyValue<TEnum>(this IEnumerable<KeyValuePair<int, string>> list) where TEnum : struct, IFormattable, IConvertible, IComparable
        {
            // Unboxing the boxed int works only when TEnum is an int-backed enum; other types
            // throw InvalidCastException, and because Select is deferred, that happens on
            // enumeration.
            return list.Select(x => new KeyValuePair<TEnum, string>((TEnum)(object)x.Key, x.Value));
        }
    }
}
