/*
 * Bundles the inputs of one payment: the chosen method, the products to pay, the one-click choice,
 * an authorization code, and a BlikAM key with its item list.
 */
using System.Collections.Generic;
using RalbeFen.Core.Model.Payment.PaymentMethod;

namespace RalbeFen.Core.Model.Payment;

public class PaymentDetails
{
    public PaymentMethod.PaymentMethod PaymentMethod { get; set; }
    public IEnumerable<IPaymentProduct> PaymentProducts { get; set; }
    public bool UseOneClick { get; set; }
    public string AuthorizationCode { get; set; }
    public string BlikAMKey { get; set; }
    public IEnumerable<BlikAmListItem> BlikAmListItems { get; set; }
}
