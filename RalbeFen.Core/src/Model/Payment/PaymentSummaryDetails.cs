/*
 * Immutable summary of the products to pay and a flag that blocks one-click payment; the flag is
 * false when the caller omits it.
 */
using System.Collections.Generic;

namespace RalbeFen.Core.Model.Payment;

public class PaymentSummaryDetails
{
    public IEnumerable<IPaymentProduct> PaymentProducts { get; }
    public bool IsOneClickBlocked { get; }

    public PaymentSummaryDetails(IEnumerable<IPaymentProduct> paymentProducts, bool isOneClickBlocked = false)
    {
        PaymentProducts = paymentProducts;
        IsOneClickBlocked = isOneClickBlocked;
    }
}
