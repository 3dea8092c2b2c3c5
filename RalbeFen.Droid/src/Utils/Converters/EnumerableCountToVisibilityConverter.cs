/*
 * Shows a view only when a bound collection holds at least a threshold number of items, and sets
 * it to Gone otherwise.
 */
using System;
using System.Collections;
using System.Globalization;
using Android.Views;
using MvvmCross.Binding.Extensions;
using MvvmCross.Converters;

namespace RalbeFen.Droid.Utils.Converters
{
    public class EnumerableCountToVisibilityConverter : MvxValueConverter<IEnumerable, ViewStates>
    {
        protected override ViewStates Convert(IEnumerable value, Type targetType, object parameter, CultureInfo culture)
        {
            // A null collection counts as zero items.
            int result = value?.Count() ?? 0;
            // The threshold is the binding parameter parsed as an integer, and a missing or
            // non-numeric parameter means 1; e.g. 2 items with parameter "3" give Gone.
            int emptinessValue = int.TryParse(parameter?.ToString(), out int num) ? num : 1;
            if (result >= emptinessValue)
            {
                return ViewStates.Visible;
            }
            return ViewStates.Gone;
        }
    }
}
