/*
 * Immutable Msisdn, amount string and optional expiry date, all set by the constructor.
 */
using System;

namespace RalbeFen.Core.Model.NavigationArgs;

public class FerbArgs
{
    public DateTime? ExpiryDate { get; }

    public string Amount { get; }

    public string Msisdn { get; }

    public FerbArgs(string msisdn, string amount, DateTime? expiryDate)
    {
        Msisdn = msisdn;
        Amount = amount;
        ExpiryDate = expiryDate;
    }
}
