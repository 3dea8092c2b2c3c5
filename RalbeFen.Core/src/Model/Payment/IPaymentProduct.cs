/*
 * A decimal payment amount plus an optional, settable disposition date.
 */
using System;

namespace RalbeFen.Core.Model.Payment
{
    public interface IPaymentProduct
    {
        decimal Value { get; }

        DateTime? PaymentDispositionDate { get; set; }
    }
}
