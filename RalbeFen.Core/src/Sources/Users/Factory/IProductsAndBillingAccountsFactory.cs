/*
 * Declares how API inventory products, billing account briefs and contract, user and auth data
 * become the core Product and BillingAccount models. The alias binds BillingAccount to the core
 * model type. CreateAutoLoginUser returns an account and a product together as one pair.
 */
using System.Collections.Generic;
using RalbeFen.Api.Online.Model.Billings;
using RalbeFen.Api.Online.Model.Contract;
using RalbeFen.Api.Online.Model;
using RalbeFen.Core.Model;
using BillingAccount = RalbeFen.Core.Model.BillingAccount;
using RalbeFen.Core.Model.Customers;

namespace RalbeFen.Core.Sources.Users.Factory
{
    public interface IProductsAndBillingAccountsFactory
    {
        /// <summary>
        /// isPartOfMagnum is passed along with the API product, and the implementation decides what
        /// it does.
        /// </summary>
        Product CreateProduct(Api.Online.Model.Inventory.Product product, bool isPartOfMagnum);

        IList<BillingAccount> CreateBillingAccounts(IEnumerable<BillingAccountBrief> billingAccountBriefs);

        (BillingAccount, Product) CreateAutoLoginUser(ContractInfo contractInfo, User user, AuthInfo authInfo);
    }
}
