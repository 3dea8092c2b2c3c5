/*
 * Pairs a transfer permission with an optional expiry date. Both are fixed at construction, since
 * the setters are private.
 */
namespace RalbeFen.Core.Model
{
    using System;

    public class FerbInfo
    {
        public bool TransferAllowed { get; private set; }

        public DateTime? ExpiryDate { get; private set; }

        public FerbInfo(bool transferAllowed, DateTime? expiryDate)
        {
            TransferAllowed = transferAllowed;
            ExpiryDate = expiryDate;
        }
    }
}
