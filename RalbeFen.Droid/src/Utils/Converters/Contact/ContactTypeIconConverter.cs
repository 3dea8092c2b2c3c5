/*
 * Turns a contact item type into an icon name string, so bindings can show an icon per contact
 * entry. Only the forward conversion is written here.
 */
using System;
using System.Globalization;
using RalbeFen.Core.Enums;
using MvvmCross.Converters;

namespace RalbeFen.Droid.Utils.Converters.Contact
{
    public class ContactTypeIconConverter : MvxValueConverter<ContactItemType, string>
    {
        protected override string Convert(ContactItemType value, Type targetType, object parameter, CultureInfo culture)
        {
            switch (value)
            {
                // The unknown type and click-and-contact both map to "consultant".
                case ContactItemType.Unknow:
                    return "consultant";
                case ContactItemType.ClickAndContact:
                    return "consultant";
                case ContactItemType.CallCenter:
                // Call center falls through into the hot line case, so both give "contract".
                case ContactItemType.HotLine:
                    return "contract";
                case ContactItemType.Community:
                    return "forum";
                case ContactItemType.BranchInfo:
                    return "cyrovik_store";
                case ContactItemType.Dispositions:
                    return "dispositions";
                case ContactItemType.NetworkSignInDiagnostics:
                    return "diagnostics";
                case ContactItemType.CyberShield:
                    return "help_menu_cyber_shield";
                // Any value not listed above, including integers cast to the enum, gets
                // "test_icon".
                default:
                    return "test_icon";
            }
        }
    }
}
