/*
 * Maps a recharge payment method, Transfer or Piggy, to its Wording label for binding.
 */
using RalbeFen.Core.Resources;
using RalbeFen.Core.ViewModel.Recharges;
using MvvmCross.Converters;
using System;
using System.Globalization;

namespace RalbeFen.Core.Converters
{
    public class RechargesPaymentMethodTypeToWordingConverter : MvxValueConverter<RechargePaymentMethodType, string>
    {
        protected override string Convert(RechargePaymentMethodType value, Type targetType, object parameter, CultureInfo culture)
        {
            // Any value other than these two throws ArgumentOutOfRangeException instead of
            // returning fallback text.
            return value switch
            {
                RechargePaymentMethodType.Transfer => Wording.PAGE_RECHARGES_METHOD_TRANSFER,
                RechargePaymentMethodType.Piggy => Wording.PAGE_RECHARGES_METHOD_PIGGY,
                _ => throw new ArgumentOutOfRangeException(nameof(value), value, null),
            };
        }
    }
}
