/*
 * Declares building of PaymentEntryItem entries from payment products together with the Core
 * PaymentMethodsInfo, for the payment summary.
 */
using System.Collections.Generic;
using RalbeFen.Core.Model.Payment;
using RalbeFen.Core.Model.Payment.PaymentMethod;
using RalbeFen.Core.ViewModel.Payments.Summary.Items;

namespace RalbeFen.Core.Services.Payment.Factories;

public interface IPaymentEntriesFactory
{
    IEnumerable<PaymentEntryItem> GetPaymentEntries(IEnumerable<IPaymentProduct> paymentProducts, PaymentMethodsInfo paymentInfo);
}
