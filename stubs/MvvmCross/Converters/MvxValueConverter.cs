// Stands in for MvvmCross (MvxValueConverter, MvxValueConverter<TFrom, TTo>): a value of the wrong type, or
// a conversion that throws, gives MvxBindingConstant.UnsetValue; an unimplemented direction gives it too.
using System.Globalization;

namespace MvvmCross.Converters;

public abstract class MvxValueConverter : IMvxValueConverter
{
    public virtual object Convert(object value, Type targetType, object parameter, CultureInfo culture) => MvxBindingConstant.UnsetValue;

    public virtual object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => MvxBindingConstant.UnsetValue;
}

public abstract class MvxValueConverter<TFrom, TTo> : IMvxValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        try
        {
            return Convert((TFrom)value, targetType, parameter, culture);
        }
        catch (Exception)
        {
            return MvxBindingConstant.UnsetValue;
        }
    }

    protected virtual TTo Convert(TFrom value, Type targetType, object parameter, CultureInfo culture) => throw new NotImplementedException();

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        try
        {
            return ConvertBack((TTo)value, targetType, parameter, culture);
        }
        catch (Exception)
        {
            return MvxBindingConstant.UnsetValue;
        }
    }

    protected virtual TFrom ConvertBack(TTo value, Type targetType, object parameter, CultureInfo culture) => throw new NotImplementedException();
}
