// Stands in for MvvmCross (IMvxValueConverter): converts a bound value to the view's form and back.
using System.Globalization;

namespace MvvmCross.Converters;

public interface IMvxValueConverter
{
    object Convert(object value, Type targetType, object parameter, CultureInfo culture);

    object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture);
}
