/*
 * Binding converter that yields true when a collection is null or has no items.
 */
using MvvmCross.Binding.Extensions;
using MvvmCross.Converters;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

namespace RalbeFen.Core.Converters
{
    public class IsNullOrEmptyCollectionToBoolConverter : MvxValueConverter<IEnumerable, bool>
    {
        protected override bool Convert(IEnumerable value, Type targetType, object parameter, CultureInfo culture)
        {
            // The null test runs first, so Count, an extension from the imported MvvmCross
            // namespace, is never called on null.
            return value == null || value.Count() == 0;
        }
    }
}
