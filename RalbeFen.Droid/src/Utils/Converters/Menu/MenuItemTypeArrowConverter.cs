/*
 * Chooses a menu item's arrow visibility from a boolean binding parameter, and the LogOut item
 * inverts the rule.
 */
using MvvmCross.Converters;
using Android.Views;
using System;
using RalbeFen.Core.Enums;
using System.Globalization;

namespace RalbeFen.Droid.Utils.Converters.Menu
{
    public class MenuItemTypeArrowConverter : MvxValueConverter<MenuItemType, ViewStates>
    {
        protected override ViewStates Convert(MenuItemType value, Type targetType, object parameter, CultureInfo culture)
            => value == MenuItemType.LogOut
                ? (bool)parameter ? ViewStates.Gone : ViewStates.Visible
                : (bool)parameter ? ViewStates.Visible : ViewStates.Gone;
    }
}
