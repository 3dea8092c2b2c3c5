/*
 * Immutable recovery details: a charge amount kept as text rather than as a number, the recovery
 * date, and whether cash is present.
 */
using System;

namespace RalbeFen.Core.Model.Prepaid;

public class RecoverInfo
{
    public string ChargeAmount { get; }
    public DateTime RecoveryDate { get; }
    public bool HasCash { get; }

    public RecoverInfo(string chargeAmount, DateTime recoveryDate, bool hasCash)
    {
        ChargeAmount = chargeAmount;
        RecoveryDate = recoveryDate;
        HasCash = hasCash;
    }
}
