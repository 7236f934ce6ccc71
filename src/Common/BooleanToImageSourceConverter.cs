/*
 * Maps a nullable boolean to one of two image resources from the application's resource
 * dictionary. Non-boolean and null values yield null, and conversion back always yields false.
 */
using System;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Data;

namespace Valvovo.ArchivingUI.Common
{
    public class BooleanToImageSourceConverter : IValueConverter
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var val = value as bool?;
            // The as-cast gives null both for a null value and for any value that is not a bool.
            if (val == null)
                return null;

            if (!val.Value)
                return Application.Current.Resources["ComponentResourcesHiddenKey"];

            return Application.Current.Resources["ResolutionStateIconKey"];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return false;
        }
    }
}
