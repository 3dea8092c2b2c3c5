/*
 * Builds the dashboard tab item view models for a customer's products and for shortcuts to their
 * other billing accounts. The internet, stationary phone and TV section methods share one pattern:
 * they return an empty list for missing input, and otherwise a title description item followed by
 * one service item per product. The two shortcut methods walk the other accounts, add an
 * account-name row ahead of that account's shortcut items, and put a single header at the front
 * only when at least one item was produced. View models come from the Mvx IoC container, and the
 * injected services are used only by the shortcut paths.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.DeviceInfo;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.ChangeAccount.Factories;
using RalbeFen.Core.Utils.Device;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.Utils.Interfaces;
using RalbeFen.Core.ViewModel.Dashboard.Args;
using RalbeFen.Core.ViewModel.Dashboard.Items.Tabs.TabItems;
using MvvmCross;

namespace RalbeFen.Core.Services.Dashboard.Factories
{
    public class ProductTabItemFactory : IProductTabItemFactory
    {
        private readonly IChangeAccountFactory _changeAccountFactory;
        private readonly IDeviceInfoUtils _deviceInfoUtils;
        private readonly IAddressBookService _addressBookService;

        public ProductTabItemFactory(
            IChangeAccountFactory changeAccountFactory,
            IAddressBookService addressBookService,
            IDeviceInfoUtils deviceInfoUtils)
        {
            _changeAccountFactory = changeAccountFactory;
            _addressBookService = addressBookService;
            _deviceInfoUtils = deviceInfoUtils;
        }

        public IList<ITabItemViewModel> PrepareInternetSectionItems(IList<Product> internetProducts, bool isB2B, string parentAnalyticsName)
        {
            // FirstOrDefault is null for a null list, an empty list, or a list whose first entry
            // is null, so all three give an empty result; a null entry further down is not
            // filtered out.
            if (internetProducts?.FirstOrDefault() == null)
            {
                return new List<ITabItemViewModel>();
            }
			
            var productTitleItem = Mvx.IoCProvider.IoCConstruct<TabDescriptionItemViewModel>();

            productTitleItem.Description = isB2B
                ? Wording.PAGE_DASHBOARD_MAIN_STATIONARY_PRODUCTS_INTERNET_SECTION_TITLE_B2B
                : Wording.PAGE_DASHBOARD_MAIN_STATIONARY_PRODUCTS_INTERNET_SECTION_TITLE;

            // Prepend runs after Select, so the title comes first: two products give [title,
            // item1, item2]; ToList builds each view model once instead of on every enumeration.
            return internetProducts
                .Select(product => PrepareInternetTabItem(product, parentAnalyticsName))
                .Prepend<ITabItemViewModel>(productTitleItem)
                .ToList();
        }

        public IList<ITabItemViewModel> PrepareStationaryPhoneSectionItems(IList<Product> stationaryProducts, bool isB2B, string parentAnalyticsName)
        {
            if (stationaryProducts?.FirstOrDefault() == null)
            {
                return new List<ITabItemViewModel>();
            }

            var productTitleItem = Mvx.IoCProvider.IoCConstruct<TabDescriptionItemViewModel>();

            // Only the title wording depends on isB2B; the per-product items are built the same
            // way for both.
            productTitleItem.Description = isB2B
                ? Wording.PAGE_DASHBOARD_MAIN_STATIONARY_PRODUCTS_PHONE_SECTION_TITLE_B2B
                : Wording.PAGE_DASHBOARD_MAIN_STATIONARY_PRODUCTS_PHONE_SECTION_TITLE;

            return stationaryProducts
                .Select(product => PrepareStationaryTabItem(product, parentAnalyticsName))
                .Prepend<ITabItemViewModel>(productTitleItem)
                .ToList();
        }

        public IList<ITabItemViewModel> PrepareTvSectionItems(IList<Product> tvProducts, string parentAnalyticsName)
        {
            if (tvProducts?.FirstOrDefault() == null)
            {
                return new List<ITabItemViewModel>();
            }

            var productTitleItem = Mvx.IoCProvider.IoCConstruct<TabDescriptionItemViewModel>();

            productTitleItem.Description = Wording.PAGE_DASHBOARD_MAIN_STATIONARY_PRODUCTS_TV_SECTION_TITLE;

            return tvProducts
                .Select(product => PrepareTvTabItem(product, parentAnalyticsName))
                .Prepend<ITabItemViewModel>(productTitleItem)
                .ToList();
        }

        /// <summary>
        /// Accounts with no fixed internet, stationary or TV products add nothing, so no name row
        /// is left without shortcuts. For example, account A with two such products and account B
        /// with none give [header, A name, A shortcut, A shortcut].
        /// </summary>
        public IEnumerable<ITabItemViewModel> PrepareFixProductsShortcutTabItems(IEnumerable<BillingAccount> otherBillingAccounts, List<Model.ChangeAccount.BillingAccountName> billingAccountNames)
        {
            var tabItems = new List<ITabItemViewModel>();

            foreach (var account in otherBillingAccounts)
            {
                var stationaryProducts = ExtractStationaryProducts(account.Products);

                if (stationaryProducts.Any())
                {
                    // Select is lazy and AddRange enumerates it after the name item is added,
                    // which keeps the name row ahead of its shortcuts.
                    var productShortcutItems = stationaryProducts.Select(PrepareShortcutItem);

                    tabItems.Add(_changeAccountFactory.CreateBillingAccountNameItem(account, billingAccountNames));
                    tabItems.AddRange(productShortcutItems);
                }
            }

            if (tabItems.Any())
            {
                // The header goes in only after the loop and only when something was added, so an
                // empty result stays empty.
                tabItems.Insert(0, CreateShortcutsHeaderItem());
            }

            return tabItems;
        }

        /// <summary>
        /// Unlike the section methods, no title item is added; each product is passed with the
        /// analytics name in the args that prepare its VAS contract item.
        /// </summary>
        public IList<ITabItemViewModel> PrepareVasContractItems(IList<Product> products, string parentAnalyticsName)
        {
            if (products?.FirstOrDefault() == null)
            {
                return new List<ITabItemViewModel>();
            }

            var tabItems = new List<ITabItemViewModel>();
            tabItems.AddRange(products.Select(product => Mvx.IoCProvider.ConstructAndPrepareViewModel<ServiceVasContractItemViewModel, DashboardWithVasAndProductArgs>(new DashboardWithVasAndProductArgs(parentAnalyticsName, product))));
            return tabItems;
        }

        /// <summary>
        /// Name and Description come from BaseProductInfo after ResolveProduct, which receives the
        /// product type, the address book service and the product's VAS contract flag.
        /// </summary>
        private ServiceItemShortcutViewModel PrepareShortcutItem(Product product)
        {
            var data = new BaseProductInfo(product);
            data.ResolveProduct(product.Type, _addressBookService, "", "", true, true, isVasContract: product.IsVasContract);

            var item = Mvx.IoCProvider.IoCConstruct<ServiceItemShortcutViewModel>();
            item.Name = data.Name;
            item.Description = data.Value;
            item.Product = product;
            item.Type = product.GetServiceType();
            return item;
        }

        /// <summary>
        /// Only instalment-plan products count, and each inner product produces its own
        /// account-name row plus device shortcut. For example, one account with one plan holding
        /// two devices gives [header, name, device1, name, device2].
        /// </summary>
        public IEnumerable<ITabItemViewModel> PrepareNonTelcoShortcutTabItems(IEnumerable<BillingAccount> otherBillingAccounts, List<Model.ChangeAccount.BillingAccountName> billingAccountNames)
        {
            var tabItems = new List<ITabItemViewModel>();
            var index = 0;

            foreach (var account in otherBillingAccounts)
            {
                var nonTelcoProducts = ExtractNonTelcoProducts(account.Products);
                // The index restarts for every account because it walks that account's own
                // filtered list.
                index = 0;

                while (index < nonTelcoProducts.Count)
                {
                    foreach (var deviceItem in nonTelcoProducts[index].InnerProducts)
                    {
                        if (nonTelcoProducts[index].InnerProducts.Any())
                        {
                            var productDeviceShortcutItems = PrepareShortcutDeviceItem(nonTelcoProducts[index], deviceItem);
                            tabItems.Add(_changeAccountFactory.CreateBillingAccountNameItem(account, billingAccountNames));
                            tabItems.Add(productDeviceShortcutItems);
                        }
                    }

                    index++;
                }
            }

            if (tabItems.Any())
            {
                tabItems.Insert(0, CreateShortcutsHeaderItem());
            }

            return tabItems;
        }

        private ServiceDeviceItemShortcutViewModel PrepareShortcutDeviceItem(Product product, InnerProduct innerProduct)
        {
            var item = Mvx.IoCProvider.IoCConstruct<ServiceDeviceItemShortcutViewModel>();
            // A translation without a product name falls back to the raw inner product name;
            // vendor and feature are used as returned.
            var data = _deviceInfoUtils.GetTranslatedInfo(innerProduct.Name);
            item.ProductName = string.IsNullOrEmpty(data.ProductName) ? innerProduct.Name : data.ProductName;
            item.VendorName = data.VendorName;
            item.ProductFeature = data.ProductFeature;
            item.Product = product;
            // Every device shortcut is typed as Devices, whatever service type the parent product
            // has.
            item.Type = ServiceType.Devices;
            return item;
        }

        /// <summary>
        /// Both shortcut methods use this header, so they share the same title and description.
        /// </summary>
        private static ShortcutsHeaderItemViewModel CreateShortcutsHeaderItem()
        {
            var item = Mvx.IoCProvider.IoCConstruct<ShortcutsHeaderItemViewModel>();
            item.Title = Wording.PAGE_DASHBOARD_ACCOUNT_SHORTCUTS_OTHER_ACCOUNTS_TITLE;
            item.Description = Wording.PAGE_DASHBOARD_ACCOUNT_SHORTCUTS_OTHER_ACCOUNTS_DESCRIPTION;
            return item;
        }

        /// <summary>
        /// Internet items show the mapped name and the BusinessId formatted with the true flag, and
        /// clear Value and Unit to empty strings.
        /// </summary>
        private static ServiceItemViewModel PrepareInternetTabItem(Product product, string parentAnalyticName)
        {
            var item = PrepareBaseProductItem(product.ProductId, product.GetServiceType(), parentAnalyticName);

            item.Name = product.MappedName;
            item.Description = TelephoneNumberFormatter.Convert(product.BusinessId, true);
            item.Value = string.Empty;
            item.Unit = string.Empty;

            return item;
        }

        /// <summary>
        /// Stationary items use one fixed phone wording as their name instead of the mapped name,
        /// and format BusinessId with the false flag.
        /// </summary>
        private static ServiceItemViewModel PrepareStationaryTabItem(Product product, string parentAnalyticName)
        {
            var item = PrepareBaseProductItem(product.ProductId, product.GetServiceType(), parentAnalyticName);

            item.Name = Wording.PAGE_DASHBOARD_USER_PRODUCTS_PHONE;
            item.Description = TelephoneNumberFormatter.Convert(product.BusinessId, false);

            return item;
        }

        /// <summary>
        /// Same as the internet item, except that Value and Unit keep whatever the constructed view
        /// model holds.
        /// </summary>
        private static ServiceItemViewModel PrepareTvTabItem(Product product, string parentAnalyticName)
        {
            var item = PrepareBaseProductItem(product.ProductId, product.GetServiceType(), parentAnalyticName);

            item.Name = product.MappedName;
            item.Description = TelephoneNumberFormatter.Convert(product.BusinessId, true);

            return item;
        }

        /// <summary>
        /// A null product list becomes an empty list, so the shortcut loop can call Any without a
        /// null check; a product counts when any one of the three flags is set.
        /// </summary>
        private static IList<Product> ExtractStationaryProducts(IEnumerable<Product> products)
        {
            return products?.Where(product => product.IsFixInternet || product.IsStationary || product.IsTv)
                .ToList() ?? new List<Product>();
        }

        private static IList<Product> ExtractNonTelcoProducts(IEnumerable<Product> products)
        {
            // Same null handling as the stationary filter, keeping only instalment-plan products
            // for the device shortcuts.
            return products?.Where(product => product.IsInstalmentPlan)
                .ToList() ?? new List<Product>();
        }

        private static ServiceItemViewModel PrepareBaseProductItem(string productId, ServiceType type, string parentAnalyticName)
        {
            // Each item is prepared with DashboardArgs carrying the parent analytics name before
            // Id and Type are set on it.
            var item = Mvx.IoCProvider.ConstructAndPrepareViewModel<ServiceItemViewModel, IDashboardArgs>(new DashboardArgs(parentAnalyticName));
            item.Id = productId;
            item.Type = type;
            return item;
        }
    }
}
