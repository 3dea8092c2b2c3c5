/*
 * Immutable Ferb state: whether transfer is allowed, plus an expiry date that may be null.
 */
using System;

namespace RalbeFen.Core.Model.Prepaid;

public class FerbInfo
{
    public bool TransferAllowed { get; }
    public DateTime? ExpiryDate { get; }

    public FerbInfo(bool transferAllowed, DateTime? expiryDate)
    {
        TransferAllowed = transferAllowed;
        ExpiryDate = expiryDate;
    }
}
