/*
 * Declares billing account and product storage. It reads accounts for the current or a given
 * customer, saves accounts for a user, saves or updates representatives' accounts from full
 * customer information, and lists the products of the active billing account.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

using RalbeFen.Core.Model;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.Model.Customers;

namespace RalbeFen.Core.Sources.BillingAccountsAndProducts
{
    public interface IBillingAccountsAndProductsSource
    {
        Task<IList<BillingAccount>> GetBillingAccountsAndProducts(BaseViewModel actualViewModel);

        Task<IList<BillingAccount>> GetBillingAccountsAndProducts(string customerId, BaseViewModel actualViewModel);

		Task SaveOrUpdateRepresentativeBillingAccountsAndProducts(User user, List<FullCustomerInformation> representativesInfo, BaseViewModel actualViewModel);

        Task SaveBillingAccountsAndProducts(User user, IEnumerable<BillingAccount> billingsAccounts);

        Task<List<Product>> GetProductsForActiveBillingAccount(BaseViewModel actualViewModel);
    }
}
