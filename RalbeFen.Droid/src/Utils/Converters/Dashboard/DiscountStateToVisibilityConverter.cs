/*
 * Shows a view only when the bound discount state equals the state named by the binding parameter,
 * so one converter can serve several views, each keyed to its own state.
 */
using System;
using System.Globalization;
using Android.Graphics;
using Android.Views;
using RalbeFen.Core.Enums;
using MvvmCross.Converters;

namespace RalbeFen.Droid.Utils.Converters.Dashboard
{
    public class DiscountStateToVisibilityConverter : MvxValueConverter<DiscountState, ViewStates>
    {
        protected override ViewStates Convert(DiscountState value, Type targetType, object parameter, CultureInfo culture)
        {
            // A null or non-string parameter becomes null through as, TryParse fails and the view
            // is Gone.
            if (Enum.TryParse(parameter as string, out DiscountState requiredValue))
                return requiredValue == value
                    ? ViewStates.Visible
                    : ViewStates.Gone;

            return ViewStates.Gone;
        }
    }
}
