/*
 * Billing arguments listing several products; ChangeAccountExpandableBillingViewModel filters out
 * Netflix products and turns the rest into one row each.
 */
using System.Collections.Generic;
using RalbeFen.Core.Model;

namespace RalbeFen.Core.ViewModel.ChangeAccount.Items
{
    public class ExpandableBillingAccountArgs : BaseBillingAccountArgs
    {
        public List<Product> Products { get; }
        
        public ExpandableBillingAccountArgs(BillingAccount billingAccount, List<Product> products, User user) : base(billingAccount, user)
        {
            Products = products;
        }
    }
}
