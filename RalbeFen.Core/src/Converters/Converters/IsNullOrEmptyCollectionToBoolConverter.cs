using System.Collections;
using System;
using System.Globalization;
using MvvmCross.Binding.Extensions;
using MvvmCross.Converters;

namespace RalbeFen.Core.Converters.Converters
{
    /// <summary>
    /// Null and an empty sequence both count as empty and give true.
    /// </summary>
    public class IsNullOrEmptyCollectionToBoolConverter : MvxValueConverter<IEnumerable, bool>
    {
        protected override bool Convert(IEnumerable value, Type targetType, object parameter, CultureInfo culture)
        {
            return value == null || value.Count() == 0;
        }
    }
}
