/*
 * Serves product lists and product-derived items for the active user's billing accounts. Loads for
 * the active billing account go through one semaphore, so only one request to the billing source
 * runs at a time. The private GetProductsForUser reuses a user's loaded billing accounts or
 * fetches them, then flattens them with the products factory. GetProductItems and the
 * account-usage builder turn those products into view items. SetContextForProductId writes the
 * chosen product back onto the active user.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using RalbeFen.Core.Model;
using RalbeFen.Core.Services.Products.Factories;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Sources.BillingAccountsAndProducts;
using RalbeFen.Core.Sources.Users;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.ChangeProduct.Items;
using RalbeFen.Core.ViewModel.Usage.Account;
using RalbeFenResources = RalbeFen.Core.Resources.Wording;

namespace RalbeFen.Core.Services.Products
{
    public class ProductsService : IProductsService
    {
        private readonly IUserService _userService;
        private readonly IUserRepository _userRepository;
        private readonly IProductsFactory _productsFactory;
        private readonly IBillingAccountsAndProductsSource _billingAccountsAndProductsSource;
        /// <summary>
        /// The single-slot semaphore serializes GetProductsForActiveBillingAccount, so concurrent
        /// callers wait rather than hit the source together.
        /// </summary>
        private readonly SemaphoreSlim _productsSemaphoreSlim = new SemaphoreSlim(1, 1);

        /// <summary>
        /// This is null when there is no active user.
        /// </summary>
        public Product ActiveProduct => _userService.ActiveUser?.ActiveProduct;

        public ProductsService(
            IUserRepository userRepository,
            IProductsFactory productsFactory,
            IUserService userService,
            IBillingAccountsAndProductsSource billingAccountsAndProductsSource)
        {
            _userService = userService;
            _userRepository = userRepository;
            _productsFactory = productsFactory;
            _billingAccountsAndProductsSource = billingAccountsAndProductsSource;
        }
        
        public bool AreEnoughMatchingProducts(Func<Product, bool> productSelector, int requiredCount = 2)
        {
            // A prepaid active account always answers false, whatever the selector. Otherwise,
            // with the default of 2, an account whose products include two matches answers true.
            if (_userRepository.ActiveUser.ActiveBillingAccount.IsPrepaid) return false;
            return _userRepository.ActiveUser.ActiveBillingAccount.Products.Where(productSelector).ToList().Count >= requiredCount;
        }

        public async Task<IEnumerable<ProductItem>> GetProductItems(string initiallySelectedBusinessId, IList<string> allowedBusinessIds, 
            bool withLinkedAccountsProducts, BaseViewModel actualViewModel)
        {
            List<User> users;
            if (withLinkedAccountsProducts)
            {
                users = await _userRepository.GetAllLinkedUsersWithProducts(_userRepository.ActiveUser.Id);
            }
            else
            {
                users = new List<User> {_userRepository.ActiveUser};
            }
                   
            // Per-user loads run concurrently through Task.WhenAll. allowedBusinessIds must be
            // non-null, and products outside it are dropped before items are built.
            List<ProductItem> productItems = (await Task.WhenAll(users.Select(user => GetProductsForUser(user, actualViewModel))))
                .SelectMany(products => products)
                .Where(p => allowedBusinessIds.Contains(p.BusinessId))
                .Select(product => _productsFactory.CreateSelectableProductItem(product, product.BusinessId == initiallySelectedBusinessId, true, true))
                .ToList();

            if (productItems.Any())
            {
                // Example: allowed {A, B} with initial C marks nothing, so A, the first item,
                // becomes selected. If several items share the initial id, all of them stay
                // selected.
                bool noProductIsSelected = productItems.All(items => !items.IsSelected);

                if (noProductIsSelected)
                {
                    productItems[0].IsSelected = true;
                }
            }

            return productItems;
        }

        public async Task<IEnumerable<IAccountUsageItem>> GetAccountUsageProductItemsWithSectionNames(BaseViewModel actualViewModel)
        {
            List<Product> products = await GetProductsForActiveBillingAccount(actualViewModel);

            // Only products with HasUsage get navigable usage items here.
            List<IAccountUsageItem> productsItems = products
                .Where(product => product.HasUsage)
                .Select(product => _productsFactory.CreateAccountUsageProductItem(product, _userRepository.ActiveUser))
                .ToList()
                .Cast<IAccountUsageItem>()
                .ToList();

            if (productsItems.Any())
            {
                // The section header is inserted only when the section has items, so an empty
                // section yields nothing.
                productsItems.Insert(0, new AccountUsageDescriptionItem(RalbeFenResources.PAGE_ACCOUNT_USAGE_PRODUCTS_DESCRIPTION));
            }

            // VAS contracts form a second section under a secondary header. A product that both
            // has usage and is a VAS contract appears in both sections.
            List<IAccountUsageItem> vasNonTelcoProductsItems = products
                .Where(product => product.IsVasContract)
                .Select(product => _productsFactory.CreateAccountUsageVasNonTelcoProductItem(product, _userRepository.ActiveUser))
                .ToList()
                .Cast<IAccountUsageItem>()
                .ToList();

            if (vasNonTelcoProductsItems.Any())
            {
                vasNonTelcoProductsItems.Insert(0, new AccountUsageDescriptionItem(RalbeFenResources.PAGE_ACCOUNT_USAGE_VAS_CONTRACT_SECTION_NAME)
                {
                    IsSecondary = true
                });
            }

            // The result lists the usage section first and the VAS section after it.
            return productsItems
                .Where(item => item != null)
                .Concat(vasNonTelcoProductsItems)
                .ToList();
        }

        public async Task<List<Product>> GetProductsForActiveBillingAccount(BaseViewModel actualViewModel)
        {
            await _productsSemaphoreSlim.WaitAsync();

            try
            {
                // The semaphore is released in finally, so a failing source call does not block
                // later callers.
                return await _billingAccountsAndProductsSource.GetProductsForActiveBillingAccount(actualViewModel);
            }
            finally
            {
                _productsSemaphoreSlim.Release();
            }
        }
        
        public async Task SetContextForProductId(string productId, BaseViewModel actualViewModel)
        {
            // An empty or null id leaves ActiveProduct unchanged.
            if (string.IsNullOrEmpty(productId)) return;

            // First throws InvalidOperationException when no product of the active billing account
            // has this id.
            Product productFromProductId = (await GetProductsForActiveBillingAccount(actualViewModel))
                .First(p => p.ProductId == productId);

            _userService.ActiveUser.ActiveProduct = productFromProductId;
        }

        public async Task<int> GetOtherBillingAccountsMobileProductsCount(BaseViewModel baseViewModel)
        {
            List<BillingAccount> billingAccounts = await _userService.GetNotActiveBillingAccountsForActiveUser(baseViewModel);

            int postpaidProductsCount = billingAccounts
                .Where(account => account.Products != null)
                .SelectMany(account => account.Products)
                .Count(product => product.IsPostpaid);

            // Each prepaid account counts as one product. Example: postpaid products 2 and 1
            // across two accounts, plus one prepaid account, give 4.
            int prepaidProductsCount = billingAccounts.Count(account => account.IsPrepaid);

            return postpaidProductsCount + prepaidProductsCount;
        }

        public async Task<IList<Product>> GetProductsForUser(BaseViewModel actualViewModel)
        {
            return await GetProductsForUser(_userRepository.ActiveUser, actualViewModel);
        }

        public BaseProductInfo GetProductInfoByProductId(string productId)
        {
            // Searches the active user's billing accounts in order and takes the first account's
            // match. It returns null if no account holds the id, and Name is set to the formatted
            // BusinessId.
            return _userService.ActiveUser.BillingAccounts
                .Where(billingAccount => billingAccount.Products != null)
                .Select(billingAccount => billingAccount.Products.FirstOrDefault(product => product.ProductId == productId))
                .Where(validProduct => validProduct != null)
                .Select(validProduct => new BaseProductInfo(validProduct)
                {
                    Name = TelephoneNumberFormatter.Convert(validProduct.BusinessId, true)
                })
                .FirstOrDefault();
        }

        private async Task<IList<Product>> GetProductsForUser(User user, BaseViewModel actualViewModel)
        {
            // Billing accounts already on the user are reused. Only a null list triggers a fetch
            // through the user service.
            IList<BillingAccount> billingsAccounts = user.BillingAccounts ??
                                                     await _userService.GetBillingAccountsAndProducts(user, actualViewModel);

            return _productsFactory.GetProductsFromBillingAccounts(billingsAccounts);
        }
    }
}
