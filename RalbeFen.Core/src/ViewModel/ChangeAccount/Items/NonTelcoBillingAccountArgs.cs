/*
 * Billing arguments for non-telco accounts, with two constructors. One sets only Product and the
 * other only Products, leaving the other property null. The expandable billing view model reads
 * Products.
 */
using System.Collections.Generic;
using RalbeFen.Core.Model;

namespace RalbeFen.Core.ViewModel.ChangeAccount.Items
{
    public class NonTelcoBillingAccountArgs : BaseBillingAccountArgs
    {
        public Product Product { get; }
        public List<Product> Products { get; }
        
        public NonTelcoBillingAccountArgs(BillingAccount billingAccount, User user, Product product) : base(billingAccount, user)
        {
            Product = product;
        }

        public NonTelcoBillingAccountArgs(BillingAccount billingAccount, User user, List<Product> products) : base(billingAccount, user)
        {
            Products = products;
        }
    }
}
