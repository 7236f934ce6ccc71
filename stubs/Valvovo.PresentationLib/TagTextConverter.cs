// Stand-in for the maker's Valvovo.PresentationLib (not available): shows a control's Tag, a resource key, as its
// localized text (used by WindowLabelStyle).
using System;
using System.Globalization;
using System.Windows.Data;
using Valvovo.Net.Localization;

namespace Valvovo.PresentationLib
{
    public class TagTextConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var key = value as string;
            return string.IsNullOrEmpty(key) ? value : Localizer.GetString(key);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
