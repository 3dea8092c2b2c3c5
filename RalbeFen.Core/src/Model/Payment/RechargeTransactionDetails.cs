/*
 * Transaction record for a recharge; SQLite skips the Recharge object and stores only the
 * RechargeBlob string.
 */
using RalbeFen.Core.Model.Recharges;
using SQLite;

namespace RalbeFen.Core.Model.Payment;

public class RechargeTransactionDetails : BaseTransactionDetails
{
    [Ignore]
    public Recharge Recharge { get; set; }
    public string RechargeBlob { get; set; }
}
