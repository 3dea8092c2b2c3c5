// Stands in for MvvmCross's Android platform (MvxCommandParameterValueConverter): what CommandParameter(...)
// adds to a binding: the bound command is wrapped with the parameter.
using System.Globalization;
using System.Windows.Input;
using MvvmCross.Converters;

namespace MvvmCross.Binding.ValueConverters;

public class MvxCommandParameterValueConverter : MvxValueConverter
{
    public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        => value is ICommand command ? new MvxWrappingCommand(command, parameter) : null;
}
