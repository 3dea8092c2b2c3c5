/*
 * Init-only list of payment methods, together with the BMCommission decimal value.
 */
using System.Collections.Generic;

namespace RalbeFen.Core.Model.Payment.PaymentMethod;

public class PaymentMethodsInfo
{
    public decimal BMCommission { get; init; }
    public IList<PaymentMethod> PaymentMethods { get;init; }
}
