/*
 * Maps each menu item type to an icon resource name string for binding. Types without a case fall
 * back to a default icon name.
 */
using RalbeFen.Core.Enums;
using MvvmCross.Converters;
using System;
using System.Globalization;

namespace RalbeFen.Droid.Utils.Converters.Menu
{
    public class MenuItemTypeIconConverter : MvxValueConverter<MenuItemType, string>
    {
        protected override string Convert(MenuItemType value, Type targetType, object parameter, CultureInfo culture)
        {
            // Icon names don't always match the member name: Recharges gives "top_up", Pdf gives
            // "download_pdf" and LogOut gives "next".
            switch (value)
            {
                case MenuItemType.Payment:
                    return "payment";
                case MenuItemType.Usage:
                    return "usage";
                case MenuItemType.Recharges:
                    return "top_up";
                case MenuItemType.Services:
                    return "services";
                case MenuItemType.Settings:
                    return "settings";
                case MenuItemType.Pdf:
                    return "download_pdf";
                case MenuItemType.LogOut:
                    return "next";
                case MenuItemType.Diagnostics:
                    return "diagnostics";
                // Any MenuItemType value without a case gets "test_icon", including an integer
                // cast to the enum that names no member.
                default:
                    return "test_icon";
            }
        }
    }
}
