/*
 * Converts a boolean into the localized true or false label used by grid view filters, and passes
 * any value back unchanged.
 */
using Valvovo.ArchivingUI.Properties;
using System;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Windows.Data;

namespace Valvovo.ArchivingUI.Common
{
    public class BooleanToLocalizedStringConverter : IValueConverter
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Precondition: value must be a boxed bool, because the direct cast throws on null or
            // any other type.
            return (bool)value ? Resources.GridViewFilterTrue : Resources.GridViewFilterFalse;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }
    }
}
