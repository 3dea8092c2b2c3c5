/*
 * Picks the pay button caption for a set of payment products. If the IsRecharge extension reports
 * a recharge, the order-and-pay title is used; otherwise the plain pay title is used.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using RalbeFen.Core.Model.Payment;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Payment;
using MvvmCross.Converters;

namespace RalbeFen.Core.Converters.Converters
{
    public class ProductsTypeToPayButtonWordingConverter : MvxValueConverter<IEnumerable<IPaymentProduct>, string>
    {
        protected override string Convert(IEnumerable<IPaymentProduct> value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value.IsRecharge())
            {
                return Wording.PAGE_PAYMENT_ORDER_AND_PAY_BUTTON_TITLE;
            }
            
            return Wording.PAGE_PAYMENT_PAY_BUTTON_TITLE;
        }
    }
}
