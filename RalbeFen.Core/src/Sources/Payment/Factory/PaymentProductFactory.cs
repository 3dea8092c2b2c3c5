/*
 * Turns an invoice or a recharge into a PaymentProduct with a formal type name and an amount in
 * PLN, and rejects any other product type with an exception.
 */
using System;
using RalbeFen.Api.Online.Model.Billings;
using RalbeFen.Api.Online.Model.Payments;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Invoices;
using RalbeFen.Core.Model.Payment;
using RalbeFen.Core.Model.Recharges;
using RalbeFen.Core.Utils.Extensions;

namespace RalbeFen.Core.Sources.Payment.Factory
{
    public class PaymentProductFactory : IPaymentProductFactory
    {
        private const string UNIT_PLN = "PLN";

        public PaymentProduct Create(IPaymentProduct product)
        {
            switch (product)
            {
                // Invoices carry their number in both Id and Name, and always use the Invoice
                // formal type.
                case FinancialDocument invoice:
                    return new PaymentProduct
                    {
                        Id = invoice.Number,
                        Name = invoice.Number,
                        Type = PaymentFormalType.Invoice.ToName(),
                        Amount = new Amount
                        {
                            Unit = UNIT_PLN,
                            Value = invoice.Value
                        }
                    };

                // Recharges fill Number instead of Id and Name, and their formal type depends on
                // the recharge kind.
                case Recharge recharge:
                    return new PaymentProduct
                    {
                        Number = recharge.Number,
                        Type = MapRechargeTypeToPaymentFormalType(recharge.RechargeType).ToName(),
                        Amount = new Amount
                        {
                            Unit = UNIT_PLN,
                            Value = recharge.Value
                        }
                    };

                // A null product also ends up here, because no type pattern matches null.
                default:
                    throw new ArgumentException("Unsupported payment product");
            }
        }

        /// <summary>
        /// Only the two recharge kinds listed have a formal type; any other value throws
        /// ArgumentOutOfRangeException, with the enum value's text as the parameter name.
        /// </summary>
        private PaymentFormalType MapRechargeTypeToPaymentFormalType(RechargeType rechargeType)
        {
            return rechargeType switch
            {
                RechargeType.Recharge => PaymentFormalType.Recharge,
                RechargeType.RechargeUnlimited => PaymentFormalType.RechargeUnlimited,
                _ => throw new ArgumentOutOfRangeException(rechargeType.ToString())
            };
        }
    }
}
