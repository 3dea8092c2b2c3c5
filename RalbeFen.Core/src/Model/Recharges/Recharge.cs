/*
 * Payable recharge of a decimal value for a number, with a recharge type; only
 * PaymentDispositionDate can change after construction, and it stays null until set.
 */
using System;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Payment;

namespace RalbeFen.Core.Model.Recharges;

public class Recharge : IPaymentProduct
{
    public string Number { get; }
    public decimal Value { get; }
    public RechargeType RechargeType { get; }
    public DateTime? PaymentDispositionDate { get; set; }

    public Recharge(decimal value, string number, RechargeType rechargeType)
    {
        Value = value;
        Number = number;
        RechargeType = rechargeType;
    }
}
