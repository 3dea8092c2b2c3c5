/*
 * Builds a customer's billing accounts and their products from the online API and stores them in
 * the local database, replacing a user's earlier records. GetBillingAccountsAndProducts fetches
 * account briefs and turns them into core accounts through the factory. It then downloads products
 * for every postpaid account in parallel, copies the tariff name from the stored prepaid table
 * onto prepaid accounts, and rebuilds the inner products of instalment-plan products from contract
 * devices. SaveBillingAccountsAndProducts deletes the user's stored accounts with their products,
 * characteristics and inner products, remembering which account was active, and then saves the new
 * set. GetProductsForActiveBillingAccount serves the active account's products from memory while
 * its timestamp is fresh, and otherwise reloads, rewrites and rereads them. The active user held
 * by the user repository is the shared state that most public methods read and update.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Api.Online.ApiClient;
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.Contract;
using RalbeFen.Core.Constants;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Exceptions.AppExceptions;
using RalbeFen.Core.Exceptions.AppExceptions.BillingAccountsAndProducts;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Customers;
using RalbeFen.Core.Model.DataBase;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Connections;
using RalbeFen.Core.Sources.Contract;
using RalbeFen.Core.Sources.Users;
using RalbeFen.Core.Sources.Users.Factory;
using RalbeFen.Core.Utils.Interfaces;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Payments.InstalmentPlan.Utils;
using RalbeFen.Utils;
using BillingAccount = RalbeFen.Core.Model.BillingAccount;
using Product = RalbeFen.Core.Model.Product;
using Characteristic = RalbeFen.Core.Model.Characteristic;
using ProductRelationship = RalbeFen.Api.Online.Model.Inventory.ProductRelationship;

namespace RalbeFen.Core.Sources.BillingAccountsAndProducts
{
    public class BillingAccountsAndProductsSource : IBillingAccountsAndProductsSource
    {
        private readonly IDataBase _dataBase;
        private readonly IUserRepository _userRepository;
        private readonly IContractSource _contractSource;
        private readonly IConnectionService _connectionService;
        private readonly IProductsAndBillingAccountsFactory _productsAndBillingAccountsFactory;

        public BillingAccountsAndProductsSource(IDataBase dataBase,
                                                IConnectionService connectionService,
                                                IUserRepository userRepository,
                                                IContractSource contractSource,
                                                IProductsAndBillingAccountsFactory productsAndBillingAccountsFactory)
        {
            _dataBase = dataBase;
            _userRepository = userRepository;
            _contractSource = contractSource;
            _connectionService = connectionService;
            _productsAndBillingAccountsFactory = productsAndBillingAccountsFactory;
        }

        public async Task<IList<BillingAccount>> GetBillingAccountsAndProducts(BaseViewModel actualViewModel)
        {
            // The parameterless overload requires an active user with a customer id; a null user
            // and an empty id both raise the same exception.
            if (string.IsNullOrEmpty(_userRepository.ActiveUser?.CustomerId))
            {
                throw new IncompleteAuthInfoException(nameof(_userRepository.ActiveUser.CustomerId));
            }

            return await GetBillingAccountsAndProducts(_userRepository.ActiveUser.CustomerId, actualViewModel);
        }

        public async Task<IList<BillingAccount>> GetBillingAccountsAndProducts(string customerId, BaseViewModel actualViewModel)
        {
            if (string.IsNullOrEmpty(customerId))
            {
                // The exception is given the name of the active user's CustomerId even when the id
                // came from the caller, so both overloads report the same field.
                throw new IncompleteAuthInfoException(nameof(_userRepository.ActiveUser.CustomerId));
            }

            // NoCache forces a fresh fetch of the account briefs on every call.
            ApiBaseModel<IList<Api.Online.Model.Billings.BillingAccountBrief>> statusResult = await _connectionService
                           .Request(
                                    (apiClient, cancellationToken) => apiClient.Billing.GetBillingAccountBriefs(customerId, DataStrategy.NoCache, cancellationToken),
                                    actualViewModel);

            IList<BillingAccount> billingAccounts = _productsAndBillingAccountsFactory.CreateBillingAccounts(statusResult.Data);

            // The three preparation steps run in order on the same list: postpaid products must
            // exist before the instalment-plan pass can rework them, while prepaid accounts only
            // get their tariff name.
            await PrepareProducts(actualViewModel, billingAccounts);

            await PreparePrepaidProducts(billingAccounts);

            await GetNonTelcoProductsForAllAccounts(actualViewModel, billingAccounts);

            // && binds tighter than ||, so an account is kept when it has at least one product or
            // is prepaid; a postpaid account whose instalment-plan products were all dropped
            // disappears here.
            return billingAccounts.Where(ba => ba.Products is not null && ba.Products.Any() || ba.IsPrepaid).ToList();
        }

        private async Task PreparePrepaidProducts(IEnumerable<BillingAccount> billingAccounts)
        {
            // Tariff names come only from the locally stored prepaid table; with no rows, prepaid
            // accounts keep whatever the factory set.
            List<PrepaidProduct> prepaidProducts = await _dataBase.ReadTable<PrepaidProduct>();

            if (prepaidProducts is null || !prepaidProducts.Any())
            {
                return;
            }

            foreach (BillingAccount billingAccount in billingAccounts.Where(account => account.IsPrepaid))
            {
                // Accounts are matched by Msisdn; if several rows share a number the first one
                // wins, and an account with no match keeps its tariff unchanged.
                PrepaidProduct prepaidProduct = prepaidProducts.FirstOrDefault(product => product.Msisdn == billingAccount.Msisdn);

                if (prepaidProduct is not null)
                {
                    billingAccount.PrepaidTariff = prepaidProduct.TariffName;
                }
            }
        }

        public async Task SaveOrUpdateRepresentativeBillingAccountsAndProducts(User user,
                                                                               List<FullCustomerInformation> representativesInfo,
                                                                               BaseViewModel actualViewModel)
        {
            // Representatives are processed one after another, and each one fetches its accounts
            // from the API before the database is touched.
            foreach (FullCustomerInformation customerInformation in representativesInfo)
            {
                IList<BillingAccount> billingsAccounts = await GetBillingAccountsAndProducts(customerInformation.Customer.Id, actualViewModel);
                // The User table is read again for every representative to find the stored user
                // with the same customer id.
                User representativeUser = (await _dataBase.ReadTable<User>()).FirstOrDefault(u => u.CustomerId == customerInformation.Customer.Id);

                // A representative with no usable accounts is removed from the parent instead of
                // being saved with an empty set.
                if (billingsAccounts.Any())
                {
                    await SaveBillingAccountsAndProducts(representativeUser, billingsAccounts);
                }
                else
                {
                    await _userRepository.RemoveRepresentativeAndUpdateParent(user, representativeUser);
                }
            }
        }
        public async Task SaveBillingAccountsAndProducts(User user, IEnumerable<BillingAccount> billingAccounts)
        {
            // Removal must come first: it returns the AccountId of the stored account that was
            // active, which the add step uses to mark the matching new account active again; an
            // empty string means none was active.
            string billingAccountActiveId = await RemoveExistingBillingAccountAndProducts(user.Id);
            await AddNewBillingAccountAndProducts(user, billingAccounts, billingAccountActiveId);
        }

        public async Task<List<Product>> GetProductsForActiveBillingAccount(BaseViewModel actualViewModel)
        {
            if (_userRepository.ActiveUser?.ActiveBillingAccount is null)
            {
                throw new ArgumentNullException(nameof(_userRepository.ActiveUser.ActiveBillingAccount));
            }

            // Cached products are returned while now is earlier than the account's TimeStamp plus
            // the constant, taken as seconds; SaveProducts resets that TimeStamp on each reload.
            if (DateTime.Now < _userRepository.ActiveUser.ActiveBillingAccount.TimeStamp.AddSeconds(MagicNumbers._15MinutesTimestampTimeCount))
            {
                return _userRepository.ActiveUser.ActiveBillingAccount.Products.ToList();
            }

            ApiBaseModel<IList<Api.Online.Model.Inventory.Product>> statusResult = await _connectionService
                 .Request(
                          (apiClient, cancellationToken) => apiClient.Inventory.GetProducts(
                                                                       _userRepository.ActiveUser.ActiveBillingAccount.Type,
                                                                       _userRepository.ActiveUser.ActiveBillingAccount.AccountId,
                                                                       cancellationToken),
                          actualViewModel);


            IList<Api.Online.Model.Inventory.Product> products = statusResult.Data;

            // Magnum ids are computed over the full API list, before the state and type filter, so
            // relationships through filtered-out products still count.
            IEnumerable<string> magnumProductsId = GetMagnumProductsId(products);

            // Only active products whose type is neither Unknown nor WiFi are kept; each one is
            // flagged when its id belongs to the Magnum set.
            List<Product> result = statusResult.Data
                                               .Where(
                                                      p => p.State == ProductStateType.Active
                                                           && p.Type != ProductType.Unknown
                                                           && p.Type != ProductType.WiFi)
                                               .Select(
                                                       product => _productsAndBillingAccountsFactory.CreateProduct(product, magnumProductsId.Contains(product.Id)))
                                               .ToList();
            result = await PrepareNonTelcoProducts(actualViewModel, result);
            // SaveProducts replaces the stored products and reloads ActiveBillingAccount.Products
            // from the database, which is why the method returns that list rather than result.
            await SaveProducts(result);
            BillingAccount activeAccount = _userRepository.ActiveUser.ActiveBillingAccount;

            // The check runs after saving, so an empty postpaid result has already replaced the
            // stored products when the exception is thrown; prepaid accounts may have no products.
            if (!result.Any() && !activeAccount.IsPrepaid)
            {
                throw new InvalidOperationException(Wording.PAGE_CHANGEACCOUNT_NO_ACCOUNT_ERROR);
            }

            return activeAccount.Products.ToList();
        }

        private async Task<string> RemoveExistingBillingAccountAndProducts(int userId)
        {
            // All four tables are read once up front and filtered in memory; the local lists are
            // not changed by the removals below.
            List<BillingAccount> localBillingAccounts = await _dataBase.ReadTable<BillingAccount>();
            List<Product> localProducts = await _dataBase.ReadTable<Product>();
            IEnumerable<BillingAccount> existingBillingAccountsToRemove = localBillingAccounts.Where(x => x.UserId == userId);
            List<Characteristic> localCharacteristics = await _dataBase.ReadTable<Characteristic>();
            List<InnerProduct> localInnerProducts = await _dataBase.ReadTable<InnerProduct>();

            string billingAccountActiveId = string.Empty;

            foreach (BillingAccount billingAccount in existingBillingAccountsToRemove)
            {
                // If more than one stored account is marked active, the last one in table order
                // wins.
                if (billingAccount.IsActive)
                {
                    billingAccountActiveId = billingAccount.AccountId;
                }

                List<Product> products = localProducts.Where(p => p.BillingAccountId == billingAccount.Id).ToList();

                // Children go first: the characteristics and inner products of each product are
                // removed, then the products, then the account itself.
                foreach (IEnumerable<Characteristic> productCharacteristic in products.Select(product =>
                                                                                                 localCharacteristics?.Where(ip => ip.ProductId == product.Id)))
                {
                    await _dataBase.Remove(productCharacteristic);
                }

                foreach (IEnumerable<InnerProduct> productInnerProducts in products.Select(product =>
                                                                                              localInnerProducts?.Where(ip => ip.ProductId == product.Id)))
                {
                    await _dataBase.Remove(productInnerProducts);
                }

                await _dataBase.Remove(products);
                await _dataBase.Remove(billingAccount);
            }

            return billingAccountActiveId;
        }

        private async Task SaveProducts(IReadOnlyCollection<Product> products)
        {
            // The active account's currently cached products are the ones deleted, together with
            // their characteristics and inner products, rather than a fresh query of the table.
            IList<Product> productToRemove = _userRepository.ActiveUser.ActiveBillingAccount.Products;

            foreach (Product product in productToRemove)
            {
                if (product.Characteristics is not null)
                {
                    await _dataBase.Remove(product.Characteristics);
                }

                if (product.InnerProducts is not null)
                {
                    await _dataBase.Remove(product.InnerProducts);
                }
            }

            await _dataBase.Remove(productToRemove);

            foreach (Product product in products)
            {
                // Products are linked to the active account before saving so that the later reload
                // can find them by BillingAccountId.
                product.BillingAccountId = _userRepository.ActiveUser.ActiveBillingAccount.Id;
            }

            await _dataBase.SaveNewInTable(products);

            foreach (Product product in products)
            {
                if (product.Characteristics != null)
                {
                    foreach (Characteristic characteristic in product.Characteristics)
                    {
                        // Child rows take their ProductId from the product after it was saved, so
                        // saving the products must come before this loop.
                        characteristic.ProductId = product.Id;
                    }
                }

                if (product.InnerProducts != null)
                {
                    foreach (InnerProduct innerProduct in product.InnerProducts)
                    {
                        innerProduct.ProductId = product.Id;
                    }
                }

                if (product.Characteristics is not null)
                {
                    await _dataBase.SaveNewInTable(product.Characteristics);
                }

                if (product.InnerProducts is not null)
                {
                    await _dataBase.SaveNewInTable(product.InnerProducts);
                }
            }

            // The whole Product, Characteristic and InnerProduct tables are read back and children
            // are reattached to every product; then only the active account's products are kept on
            // it.
            List<Product> result = await _dataBase.ReadTable<Product>();
            List<Characteristic> characteristics = await _dataBase.ReadTable<Characteristic>();
            List<InnerProduct> innerProducts = await _dataBase.ReadTable<InnerProduct>();

            foreach (Product product in result)
            {
                product.Characteristics = characteristics
                    .Where(characteristic => characteristic.ProductId == product.Id)
                    .ToList();

                product.InnerProducts = innerProducts
                    .Where(innerProduct => innerProduct.ProductId == product.Id)
                    .ToList();
            }

            _userRepository.ActiveUser.ActiveBillingAccount.Products = result
                .Where(p => p.BillingAccountId == _userRepository.ActiveUser.ActiveBillingAccount.Id)
                .ToList();

            // This timestamp is what the freshness check in GetProductsForActiveBillingAccount
            // compares against.
            _userRepository.ActiveUser.ActiveBillingAccount.TimeStamp = DateTime.Now;

            await _dataBase.SaveChangesInTable(_userRepository.ActiveUser.ActiveBillingAccount);
        }

        private async Task PrepareProducts(BaseViewModel actualViewModel, IEnumerable<BillingAccount> accounts)
        {
            // Prepaid accounts get no product download; their Products stay as the factory left
            // them.
            List<BillingAccount> prepareAccounts = accounts.Where(billingAccount => !billingAccount.IsPrepaid).ToList();
            // Task.WhenAll returns results in the order of its input tasks, so products[i] belongs
            // to prepareAccounts[i]; if any download fails, the awaited WhenAll rethrows and no
            // account gets products.
            IList<Api.Online.Model.Inventory.Product>[] products = await Task.WhenAll(prepareAccounts.Select(billingAccount =>
                Task.Run(async () => await DownloadProducts(actualViewModel, billingAccount))));

            for (int i = 0; i < prepareAccounts.Count; i++)
            {
                CreateAndAddProductsToBillingAccount(prepareAccounts[i], products[i]);
            }
        }

        private async Task<IList<Api.Online.Model.Inventory.Product>> DownloadProducts(BaseViewModel actualViewModel, BillingAccount billingAccount)
        {
            ApiBaseModel<IList<Api.Online.Model.Inventory.Product>> statusResult = await _connectionService
                .Request(
                    (apiClient, cancellationToken) => apiClient.Inventory.GetProducts(billingAccount.Type, billingAccount.AccountId, cancellationToken),
                    actualViewModel);

            return statusResult.Data;
        }

        private void CreateAndAddProductsToBillingAccount(BillingAccount billingAccount, IList<Api.Online.Model.Inventory.Product> products)
        {
            IEnumerable<string> magnumProductsId = GetMagnumProductsId(products);

            // Every downloaded product is converted here with no state or type filter; filtering
            // happens later when the accounts are saved.
            billingAccount.Products = products
                .Select(product => _productsAndBillingAccountsFactory.CreateProduct(product, magnumProductsId.Contains(product.Id)))
                .ToList();
        }
        private async Task AddNewBillingAccountAndProducts(User user,
                                                           IEnumerable<BillingAccount> billingAccounts,
                                                           string billingAccountActiveId)
        {
            var billingAccountList = billingAccounts.ToList();

            // A user with no billing accounts is an error unless it is a non-representative user
            // that has representatives.
            if (!IsRepresentativeAccountExist(user) && billingAccountList.Count == 0)
            {
                throw new ZeroBillingAccountsException();
            }

            // CreateNewBillingAccountsList already writes accounts and products to the database,
            // so the checks below run after those saves and after the old records were removed.
            List<BillingAccount> newBillingAccounts = await CreateNewBillingAccountsList(billingAccountList, user.Id,
                                                                                         billingAccountActiveId);

            // For a parent user with representatives, an empty result is accepted silently and
            // user.BillingAccounts is left untouched.
            if (IsRepresentativeAccountExist(user) && (CheckIfInvalidBillingAccountsExist(newBillingAccounts)))
            {
                return;
            }

            if (CheckIfInvalidBillingAccountsExist(newBillingAccounts))
            {
                throw new AllBillingAccountsWithNoProductsException();
            }

            user.BillingAccounts = newBillingAccounts;

            if (user.ActiveBillingAccount is not null)
            {
                // The active account is looked up again by AccountId in the new list and becomes
                // null when that account was dropped.
                user.ActiveBillingAccount =
                    newBillingAccounts.FirstOrDefault(ba => ba.AccountId == user.ActiveBillingAccount.AccountId);
            }
        }

        private async Task<List<BillingAccount>> CreateNewBillingAccountsList(IEnumerable<BillingAccount> billingAccountList,
                                                                              int userId,
                                                                              string billingAccountActiveId)
        {
            List<BillingAccount> newBillingAccounts = new List<BillingAccount>();

            // Accounts pass when they are prepaid or when Products is not null, even if it is
            // empty; postpaid accounts left empty are skipped after filtering.
            foreach (BillingAccount newBillingAccount in billingAccountList.Where(n => n.IsPrepaid || n.Products is not null))
            {
                newBillingAccount.UserId = userId;
                newBillingAccount.IsActive = newBillingAccount.AccountId == billingAccountActiveId;

                if (newBillingAccount.IsPrepaid)
                {
                    // Prepaid accounts are saved with a fresh TimeStamp and no products,
                    // characteristics or inner products.
                    newBillingAccount.TimeStamp = TimeProvider.Current.Now;

                    await _dataBase.SaveNewInTable(newBillingAccount);
                    newBillingAccounts.Add(newBillingAccount);

                    continue;
                }

                // Only active products whose type is neither Unknown nor Multipackage are stored;
                // for example, an account with one active plain product and one Multipackage
                // product is saved with one.
                newBillingAccount.Products = newBillingAccount.Products!
                    .Where(p => p.State == ProductStateType.Active
                                     && p.Type != CoreProductType.Unknown
                                     && p.Type != CoreProductType.Multipackage)
                    .ToList();

                // A postpaid account left with no products is neither saved nor returned.
                if (!newBillingAccount.Products!.Any())
                {
                    continue;
                }

                // The account is saved before its products so that its Id can be copied into each
                // product's BillingAccountId.
                await _dataBase.SaveNewInTable(newBillingAccount);

                foreach (Product product in newBillingAccount.Products!)
                {
                    product.BillingAccountId = newBillingAccount.Id;
                }

                await _dataBase.SaveNewInTable(newBillingAccount.Products);

                await SaveCharacteristicsAndInnerProducts(newBillingAccount);

                newBillingAccounts.Add(newBillingAccount);
            }

            return newBillingAccounts;
        }

        private async Task SaveCharacteristicsAndInnerProducts(BillingAccount newBillingAccount)
        {
            // This uses the same linking as SaveProducts: each characteristic and inner product
            // takes the Id of its already saved product before being written.
            foreach (Product product in newBillingAccount.Products)
            {
                if (product.Characteristics != null)
                {
                    foreach (Characteristic characteristic in product.Characteristics)
                    {
                        characteristic.ProductId = product.Id;
                    }
                }

                if (product.InnerProducts != null)
                {
                    foreach (InnerProduct innerProduct in product.InnerProducts)
                    {
                        innerProduct.ProductId = product.Id;
                    }
                }

                if (product.Characteristics is not null)
                {
                    await _dataBase.SaveNewInTable(product.Characteristics);
                }

                if (product.InnerProducts is not null)
                {
                    await _dataBase.SaveNewInTable(product.InnerProducts);
                }
            }
        }

        private static bool IsRepresentativeAccountExist(User user)
        {
            // True for a user who is not a representative but has representatives, that is, a
            // parent account.
            return !user.IsRepresentative && user.HasRepresentative;
        }

        private static IEnumerable<string> GetMagnumProductsId(in IList<Api.Online.Model.Inventory.Product> products)
        {
            // Ids are collected three levels deep: Magnum products, the ids of their Child
            // relationships, and the Child relationship ids of any listed product whose id is
            // among those children. Example: Magnum M with child C, and C listed with child G,
            // gives {M, C, G}; a child of G is not included.
            List<Api.Online.Model.Inventory.Product> magnumProducts = products
                .Where(product => product.Type == ProductType.Magnum)
                .ToList();

            IEnumerable<string> magnumParentsIds = magnumProducts.Select(product => product.Id);

            IEnumerable<string> magnumChildrenIds = magnumProducts
                .Where(product => product.ProductRelationships != null)
                .SelectMany(product => product.ProductRelationships.Where(child => child.Type == ProductRelationType.Child))
                .Select(child => child.Id);

            // A child id with no matching product in the list still counts, but its own children
            // cannot be found.
            IEnumerable<string> magnumGrandChildrenIds = products
                .Where(product => product.ProductRelationships != null && magnumChildrenIds.Contains(product.Id))
                .SelectMany(product => product.ProductRelationships.Where(relationship => relationship.Type == ProductRelationType.Child))
                .Select(relationship => relationship.Id);

            // Union removes duplicates; the result is a deferred query, so each Contains call made
            // by callers re-runs these filters over the list.
            return magnumParentsIds.Union(magnumChildrenIds).Union(magnumGrandChildrenIds);
        }

        private async Task GetNonTelcoProductsForAllAccounts(BaseViewModel actualViewModel, IEnumerable<BillingAccount> accounts)
        {
            foreach (BillingAccount account in accounts)
            {
                // Each account's Products is replaced with the reworked list, and a null list
                // stays null; accounts are handled one by one.
                account.Products = await PrepareNonTelcoProducts(actualViewModel, account.Products);
            }
        }

        private async Task<List<Product>> PrepareNonTelcoProducts(BaseViewModel actualViewModel, IEnumerable<Product> products)
        {
            // The method works on a copy, so the input sequence is not modified; a null input
            // yields null.
            List<Product> newProducts = products?.ToList();

            List<Product> productToDelete = new List<Product>();
            foreach (Product product in newProducts ?? Enumerable.Empty<Product>())
            {
                // Only instalment-plan products are touched: their inner products are rebuilt from
                // the contract devices of their BusinessId, and the product is queued for deletion
                // when none remain.
                if (product.IsInstalmentPlan)
                {
                    product.InnerProducts = await GetInnerProductsFromDevices(actualViewModel, product.BusinessId);
                    PrepareEmptyProductsToDelete(product, productToDelete);
                }
            }

            // Removal is deferred because removing from newProducts inside the foreach over it
            // would throw.
            RemovePreparedEmptyProducts(productToDelete, newProducts);
            return newProducts;
        }

        private async Task<IList<InnerProduct>> GetInnerProductsFromDevices(BaseViewModel actualViewModel, string businessId)
        {
            // Devices are always fetched with NoCache, with one contract call per instalment-plan
            // product.
            IList<Device> devices = await _contractSource.GetContractDevices(businessId, actualViewModel, DataStrategy.NoCache);

            // No devices gives null, while devices that all lack an instalment plan give an empty
            // list; in both cases the caller drops the product.
            if (!devices.Any())
            {
                return null;
            }

            List<InnerProduct> innerProducts = new List<InnerProduct>();
            foreach (Device device in devices)
            {
                if (device.InstalmentPlan is not null)
                {
                    InnerProductsHelper.CreateInnerProduct(device).ToList().ForEach(innerProducts.Add);
                }
            }

            return innerProducts;
        }

        private static void PrepareEmptyProductsToDelete(Product product, ICollection<Product> productToDelete)
        {
            if (product.InnerProducts == null || !product.InnerProducts.Any())
            {
                productToDelete.Add(product);
            }
        }

        private static void RemovePreparedEmptyProducts(IEnumerable<Product> productToDelete, ICollection<Product> newProducts)
        {
            foreach (Product product in productToDelete)
            {
                if (newProducts != null)
                {
                    newProducts.Remove(product);
                }
            }
        }

        private static bool CheckIfInvalidBillingAccountsExist(IReadOnlyCollection<BillingAccount> newBillingAccounts)
        {
            // True when no account remains or when every account has no products and is not
            // prepaid; for example, a list holding one prepaid account with no products returns
            // false.
            return newBillingAccounts.Count == 0 || newBillingAccounts.All(ba => (ba.Products == null || !ba.Products.Any()) && !ba.IsPrepaid);
        }
    }
}
