/*
 * Maps an AddressType to its settings-page label. Correspondence and Installation each get their
 * own wording.
 */
using System;
using System.Globalization;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Core.Resources;
using MvvmCross.Converters;

namespace RalbeFen.Core.Converters.Converters
{
    public class AddressTypeToWordingConverter : MvxValueConverter<AddressType, string>
    {
        protected override string Convert(AddressType value, Type targetType, object parameter, CultureInfo culture)
        {
            // The discard arm makes the switch total, so every other AddressType shows the
            // main-address label instead of throwing.
            return value switch
            {
                AddressType.Correspondence => Wording.PAGE_SETTINGS_ADDRESSES_CORRESPONDENCE_ADDRESS,
                AddressType.Installation => Wording.PAGE_SETTINGS_ADDRESSES_INSTALLATION_ADDRESS,
                _ => Wording.PAGE_SETTINGS_ADDRESSES_EDIT_MAIN_ADDRESS
            };
        }
    }
}
