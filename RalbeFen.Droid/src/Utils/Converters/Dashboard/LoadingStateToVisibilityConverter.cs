/*
 * Makes a view visible only when the bound LoadingState equals the state named in the converter
 * parameter string. Example: parameter "Loading" with value Loading gives Visible.
 */
using Android.Views;
using RalbeFen.Core.Enums;
using MvvmCross.Converters;
using System;
using System.Globalization;

namespace RalbeFen.Droid.Utils.Converters.Dashboard
{
    public class LoadingStateToVisibilityConverter : MvxValueConverter<LoadingState, Android.Views.ViewStates>
    {
        protected override ViewStates Convert(LoadingState value, Type targetType, object parameter, CultureInfo culture)
        {
            // A missing or non-string parameter, or text that does not parse as a LoadingState,
            // hides the view.
            if (!Enum.TryParse(parameter as string, out LoadingState loadingState))
                return ViewStates.Gone;

            // Any state other than the one named by the parameter also hides the view.
            if (loadingState != value)
                return ViewStates.Gone;

            return ViewStates.Visible;
        }
    }
}
