/*
 * Classifies a payment list by whether any product is a recharge or a financial document. A mixed
 * list is true for both checks, and an empty list is false for both.
 */
using System.Collections.Generic;
using System.Linq;
using RalbeFen.Core.Model.Invoices;
using RalbeFen.Core.Model.Payment;
using RalbeFen.Core.Model.Recharges;

namespace RalbeFen.Core.Services.Payment
{
    public static class PaymentProductsExtensions
    {
        public static bool IsRecharge(this IEnumerable<IPaymentProduct> paymentProducts)
        {
            return paymentProducts.OfType<Model.Recharges.Recharge>().Any();
        }
        
        public static bool IsFinancialDocument(this IEnumerable<IPaymentProduct> paymentProducts)
        {
            return paymentProducts.OfType<FinancialDocument>().Any();
        }
    }
}
