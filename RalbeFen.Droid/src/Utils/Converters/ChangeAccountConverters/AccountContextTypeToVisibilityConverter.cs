/*
 * Maps an AccountContextType to view visibility. Billing is shown, while User and ClosedContract
 * are Invisible, so they keep their layout space. Every other value is Gone and takes no space.
 */
using Android.Views;
using RalbeFen.Core.Enums;
using MvvmCross.Converters;
using System;
using System.Globalization;

namespace RalbeFen.Droid.Utils.Converters.ChangeAccountConverters
{
    public class AccountContextTypeToVisibilityConverter : MvxValueConverter<AccountContextType, ViewStates>
    {
        protected override ViewStates Convert(AccountContextType value, Type targetType, object parameter, CultureInfo culture)
        {
            return value switch
            {
                AccountContextType.Billing => ViewStates.Visible,
                AccountContextType.User or AccountContextType.ClosedContract => ViewStates.Invisible,
                _ => ViewStates.Gone,
            };
        }
    }
}
