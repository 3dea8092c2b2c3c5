/*
 * Billing arguments for a single product, which ChangeAccountBillingViewModel uses to fill one
 * billing row.
 */
using RalbeFen.Core.Model;

namespace RalbeFen.Core.ViewModel.ChangeAccount.Items
{
    public class BillingAccountArgs : BaseBillingAccountArgs
    {
        public Product Product { get; }
        
        public BillingAccountArgs(BillingAccount billingAccount, Product product, User user) : base(billingAccount, user)
        {
            Product = product;
        }
    }
}
