/*
 * Gives true only when a collection holds at least two items. The count comes from the MvvmCross
 * Count extension for non-generic IEnumerable.
 */
using System.Collections;
using System;
using System.Globalization;
using MvvmCross.Binding.Extensions;
using MvvmCross.Converters;

namespace RalbeFen.Core.Converters.Converters
{
    public class EnumerableHasMoreThanOneToBooleanConverter : MvxValueConverter<IEnumerable, bool>
    {
        protected override bool Convert(IEnumerable value, Type targetType, object parameter, CultureInfo culture)
        {
            // A null collection counts as having no items.
            if (value == null)
            {
                return false;
            }

            return value.Count() > 1;
        }
    }
}
