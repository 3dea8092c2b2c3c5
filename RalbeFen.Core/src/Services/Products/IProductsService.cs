/*
 * Contract for product lookups tied to the calling screen: most async members take a
 * BaseViewModel, while ActiveProduct, AreEnoughMatchingProducts and GetProductInfoByProductId are
 * synchronous. SetContextForProductId returns only a Task, so anything it changes is state held by
 * the implementation.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Core.Model;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.ChangeProduct.Items;
using RalbeFen.Core.ViewModel.Usage.Account;

namespace RalbeFen.Core.Services.Products
{
    public interface IProductsService
    {
        Product ActiveProduct { get; }
        /// <summary>
        /// A call that passes only a selector uses a required count of 2.
        /// </summary>
        bool AreEnoughMatchingProducts(System.Func<Product, bool> selector, int requiredCount = 2);
        Task<IEnumerable<ProductItem>> GetProductItems(string initiallySelectedBusinessId, IList<string> productIds, bool withLinkedAccountProducts, BaseViewModel actualViewModel);
        Task<IEnumerable<IAccountUsageItem>> GetAccountUsageProductItemsWithSectionNames(BaseViewModel actualViewModel);
        Task<List<Product>> GetProductsForActiveBillingAccount(BaseViewModel actualViewModel);
        Task<IList<Product>> GetProductsForUser(BaseViewModel actualViewModel);
        /// <summary>
        /// Returns a count rather than the products themselves.
        /// </summary>
        Task<int> GetOtherBillingAccountsMobileProductsCount(BaseViewModel actualViewModel);
        BaseProductInfo GetProductInfoByProductId(string productId);
        Task SetContextForProductId(string productId, BaseViewModel actualViewModel);
    }
}
