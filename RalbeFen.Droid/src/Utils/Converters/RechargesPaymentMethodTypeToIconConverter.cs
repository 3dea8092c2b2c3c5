/*
 * Turns a recharge payment method type into an icon name string for data binding, so a view can
 * pick its image by name.
 */
using RalbeFen.Core.ViewModel.Recharges;
using MvvmCross.Converters;
using System;

namespace RalbeFen.Droid.Utils.Converters
{
    public class RechargesPaymentMethodTypeToIconConverter : MvxValueConverter<RechargePaymentMethodType, string>
    {
        /// <summary>
        /// Only two payment types map to icons; any other value throws.
        /// </summary>
        protected override string Convert(RechargePaymentMethodType value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            switch (value)
            {
                case RechargePaymentMethodType.Transfer:
                    return "payment_bank_transfer";
                // Piggy is also the value the payment template selector checks to give inactive
                // methods the card error row.
                case RechargePaymentMethodType.Piggy:
                    return "piggy_bank";
                default:
                    throw new ArgumentOutOfRangeException(nameof(value), value, null);
            }
        }
    }
}
