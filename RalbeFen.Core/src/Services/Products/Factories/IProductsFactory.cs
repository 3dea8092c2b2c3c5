/*
 * Contract for turning Product models into view items: selectable items for choosing a product,
 * and account-usage items that also take a User. It adds a shared preparation step over
 * IBaseProductInfo and a way to gather products from billing accounts.
 */
using System.Collections.Generic;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model;
using RalbeFen.Core.ViewModel.ChangeProduct.Items;
using RalbeFen.Core.ViewModel.Usage.Account;

namespace RalbeFen.Core.Services.Products.Factories
{
    public interface IProductsFactory
    {
        ProductItem CreateSelectableProductItem(Product product, bool isSelected, bool joinNameAndValue, bool withValue);
        AccountUsageProductItem CreateAccountUsageProductItem(Product product, User user);
        AccountUsageVasNonTelcoProductItem CreateAccountUsageVasNonTelcoProductItem(Product product, User user);
        /// <summary>
        /// Returns void, so the only result it can leave is in the productItem passed in.
        /// </summary>
        void PrepareProductItem(Product product, IBaseProductInfo productItem, CoreProductType productType, bool joinNameAndValue, bool withValue);
        IList<Product> GetProductsFromBillingAccounts(IList<BillingAccount> billingsAccounts);
    }
}
