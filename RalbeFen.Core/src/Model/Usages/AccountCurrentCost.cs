/*
 * Copies the billing end date and the exceeded gross commitment from the API usage model into
 * read-only properties. A null result throws.
 */
using System;

namespace RalbeFen.Core.Model.Usages
{
    public class AccountCurrentCost
    {
        public DateTime BillingEndDate { get; }

        public double TotalExceededGrossCommitment { get; }

        public AccountCurrentCost(Api.Online.Model.Usage.AccountCurrentCost result)
        {
            BillingEndDate = result.BillingEndDate;
            TotalExceededGrossCommitment = result.TotalExceededGrossCommitment;
        }
    }
}
