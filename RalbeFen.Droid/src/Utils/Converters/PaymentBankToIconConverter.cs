/*
 * Converts a BLIK bank list item into a drawable name by appending a per-bank suffix to a shared
 * prefix.
 */
using RalbeFen.Api.Online.Model.Payments;
using MvvmCross.Converters;
using System;

namespace RalbeFen.Droid.Utils.Converters
{
    public class PaymentBankToIconConverter : MvxValueConverter<BlikAmListItem, string>
    {
        protected override string Convert(BlikAmListItem value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A null item returns "blik_small". Example: the key "alior" gives "bank_alior_icon".
            // Any other key, including a different letter case, returns just "bank_".
            var iconName = "bank_";

            if (value == null)
                return "blik_small";

            switch (value.BlikAmKey)
            {
                case "alior":
                    iconName += "alior_icon";
                    break;
                case "pkobp":
                    iconName += "pkobp_icon";
                    break;
            }

            return iconName;
        }
    }
}
