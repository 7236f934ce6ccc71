/*
 * Converts dates to and from the invariant 'yyyy/MM/dd' text used in search values. ToDate also
 * accepts an unpadded month and day, and gives null for anything else, including null or a time
 * part.
 */
using System;
using System.Globalization;

namespace Valvovo.Archiving.Utility
{
    public static class Converter
    {
        private const string DateFormat = "yyyy/MM/dd";

        public static string ToStringDate(this DateTime date)
        {
            return date.ToString(DateFormat, CultureInfo.InvariantCulture);
        }

        public static DateTime? ToDate(this string value)
        {
            DateTime date;
            if (DateTime.TryParseExact(value, new[] { DateFormat, "yyyy/M/d" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
            {
                return date;
            }

            return null;
        }
    }
}
