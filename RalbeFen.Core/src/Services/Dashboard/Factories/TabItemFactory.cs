/*
 * Builds the tab contents for the user dashboard: each public method turns one kind of account
 * data (fixed-line products, prepaid or postpaid usage buckets, devices, non-telco add-ons, VAS
 * contracts) into a TabInfo holding item view models and, for some tabs, shortcut items.
 * Fixed-line, shortcut and VAS contract items come from the injected product factory, and usage
 * rows come from the prepaid or postpaid factory chosen by the calling method. Device and add-on
 * items are built here by resolving view models through the MvvmCross IoC provider with an args
 * object. The factories are fixed at construction, and the parent analytic name is passed through
 * to every item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MvvmCross;
using RalbeFen.Api.Online.Model.Contract;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.ChangeAccount;
using RalbeFen.Core.Model.Dashboard;
using RalbeFen.Core.Model.Usages;
using RalbeFen.Core.ViewModel.Dashboard.Args;
using RalbeFen.Core.ViewModel.Dashboard.Items.Tabs.TabItems;
using RalbeFen.Core.ViewModel.Payments.InstalmentPlan.Utils;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.Resources;

namespace RalbeFen.Core.Services.Dashboard.Factories
{
    /// <summary>
    /// Stateless apart from its three injected factories, so one instance can serve any number of
    /// tab builds.
    /// </summary>
    public class TabItemFactory : ITabItemFactory
    {
        private readonly IProductTabItemFactory _productTabItemFactory;
        private readonly IPrepaidTabItemFactory _prepaidTabItemFactory;
        private readonly IPostpaidTabItemFactory _postpaidTabItemFactory;

        public TabItemFactory(IProductTabItemFactory productTabItemFactory,
                              IPrepaidTabItemFactory prepaidTabItemFactory,
                              IPostpaidTabItemFactory postpaidTabItemFactory)
        {
            _productTabItemFactory = productTabItemFactory;
            _prepaidTabItemFactory = prepaidTabItemFactory;
            _postpaidTabItemFactory = postpaidTabItemFactory;
        }

        /// <summary>
        /// The three sections are filtered separately, so a product whose IsTv, IsFixInternet and
        /// IsStationary flags overlap shows up once in each matching section, and a product with
        /// none of them set is left out.
        /// </summary>
        public TabInfo CreateStationaryProductsTabInfo(IEnumerable<Product> products,
                                                       IEnumerable<BillingAccount> otherBillingAccounts,
                                                       IEnumerable<BillingAccountName> billingAccountNames,
                                                       bool isB2B,
                                                       string parentAnalyticName)
        {
            // Materialized once because the source is filtered three times below; a lazy query
            // would otherwise be evaluated three times.
            var productItems = products.ToList();

            var tvItems = _productTabItemFactory.PrepareTvSectionItems(productItems.Where(product => product.IsTv).ToList(),
                                                                       parentAnalyticName);
            
            var internetItems = _productTabItemFactory.PrepareInternetSectionItems(productItems.Where(product => product.IsFixInternet).ToList(),
                                                                                   isB2B,
                                                                                   parentAnalyticName);

            var stationaryPhoneItems =
                _productTabItemFactory.PrepareStationaryPhoneSectionItems(productItems.Where(product => product.IsStationary).ToList(),
                                                                          isB2B,
                                                                          parentAnalyticName);
            // Section order in the tab is fixed here: TV, then fixed internet, then stationary
            // phone, each keeping the order of the product list.
            return new TabInfo
            {
                Items = tvItems.Concat(internetItems).Concat(stationaryPhoneItems).ToList(),
                ShortcutItems = _productTabItemFactory.PrepareFixProductsShortcutTabItems(otherBillingAccounts, billingAccountNames.ToList()).ToList()
            };
        }

        /// <summary>
        /// Keeps only the buckets whose usage type matches the requested tab and maps each one
        /// through the prepaid factory. With no matching buckets the tab has an empty list, and any
        /// tab type other than the three handled throws ArgumentException before a TabInfo is
        /// returned.
        /// </summary>
        public TabInfo CreatePrepaidTabInfo(IEnumerable<Bucket> buckets, DashboardTabType type, string parentAnalyticName)
        {
            var aux = new TabInfo
            {
                Items = type switch
                {
                    DashboardTabType.InternetMobile => buckets.Where(p => UsageHelpers.IsInternet(p.UsageType))
                                                              .Select(p => _prepaidTabItemFactory.PreparePrepaidInternetMobileTabItem(p, parentAnalyticName))
                                                              .ToList<ITabItemViewModel>(),

                    DashboardTabType.Minutes => buckets.Where(p => UsageHelpers.IsVoice(p.UsageType))
                                                       .Select(p => _prepaidTabItemFactory.PreparePrepaidMinutesTabItem(p, parentAnalyticName))
                                                       .ToList<ITabItemViewModel>(),

                    DashboardTabType.SmsMms => buckets.Where(p => UsageHelpers.IsSms(p.UsageType))
                                                      .Select(p => _prepaidTabItemFactory.PreparePrepaidSmsTabItem(p, parentAnalyticName))
                                                      .ToList<ITabItemViewModel>(),

                    _ => throw new ArgumentException($"DashboardTabType {type} is not supported")
                }
            };

            return aux;
        }

        /// <summary>
        /// Same filtering and error rule as the prepaid version, but rows are built by the postpaid
        /// factory, so the two differ only in the item view models produced.
        /// </summary>
        public TabInfo CreatePostpaidTabInfo(IEnumerable<Bucket> buckets, DashboardTabType type, string parentAnalyticName)
        {
            return new TabInfo
            {
                Items = type switch
                {
                    DashboardTabType.InternetMobile => buckets.Where(p => UsageHelpers.IsInternet(p.UsageType))
                                                              .Select(p => _postpaidTabItemFactory.PrepareInternetMobileTabItem(p, parentAnalyticName))
                                                              .ToList<ITabItemViewModel>(),

                    DashboardTabType.Minutes => buckets.Where(p => UsageHelpers.IsVoice(p.UsageType))
                                                       .Select(p => _postpaidTabItemFactory.PrepareMinutesTabItem(p, parentAnalyticName))
                                                       .ToList<ITabItemViewModel>(),

                    DashboardTabType.SmsMms => buckets.Where(p => UsageHelpers.IsSms(p.UsageType))
                                                      .Select(p => _postpaidTabItemFactory.PrepareSmsTabItem(p, parentAnalyticName))
                                                      .ToList<ITabItemViewModel>(),

                    _ => throw new ArgumentException($"DashboardTabType {type} is not supported")
                }
            };
        }


        /// <summary>
        /// Device items are built locally from instalment plans, while shortcuts to the other
        /// billing accounts come from the product factory.
        /// </summary>
        public TabInfo CreateDevicesTabInfo(IEnumerable<NonTelcoProduct> products,
                                            IEnumerable<BillingAccount> otherBillingAccounts,
                                            IEnumerable<BillingAccountName> billingAccountNames,
                                            string parentAnalyticName)
        {
            return new TabInfo
            {
                Items = ConstructAndPrepareDevicesViewModels(products, parentAnalyticName),
                ShortcutItems = _productTabItemFactory.PrepareNonTelcoShortcutTabItems(otherBillingAccounts, billingAccountNames.ToList()).ToList()
            };
        }

        /// <summary>
        /// Only Items is set; ShortcutItems keeps whatever default TabInfo gives it.
        /// </summary>
        public TabInfo CreateNonTelcoAdditivesTabInfo(IEnumerable<NonTelcoServices> vases, string parentAnalyticName)
        {
            return new TabInfo
            {
                Items = ConstructAndPrepareNonTelcoAdditivesViewModels(vases, parentAnalyticName)
            };
        }

        /// <summary>
        /// The description is the wording text, a space, and the count of items that are
        /// ServiceVasContractItemViewModel; other item types are shown but not counted. For
        /// example, four prepared items of which three are contract items give the description text
        /// followed by " 3".
        /// </summary>
        public TabInfo CreateVasContractTabInfo(IList<Product> result, string parentAnalyticName)
        {
            var contracts = _productTabItemFactory.PrepareVasContractItems(result, parentAnalyticName);
            
            return new TabInfo
            {
                Name = Wording.PAGE_DASHBOARD_USER_PRODUCTS_TAB_VAS_CONTRACT_TITLE,
                Description = $"{Wording.PAGE_DASHBOARD_USER_PRODUCTS_TAB_VAS_CONTRACT_DESCRIPTION} " +
                              $"{contracts.Count(v => v is ServiceVasContractItemViewModel)}",
                Items = contracts
            };
        }

        /// <summary>
        /// Produces one item per VAS entry, pairing each entry with its parent Product, so a
        /// service with no Vases adds nothing and the output count equals the total number of VAS
        /// entries.
        /// </summary>
        private static IList<ITabItemViewModel> ConstructAndPrepareNonTelcoAdditivesViewModels(IEnumerable<NonTelcoServices> list,
                                                                                               string parentAnalyticName)
        {
            // The null-forgiving operator assumes the MvvmCross IoC provider is already set up;
            // each view model is constructed and prepared with its args in one call.
            return list.SelectMany(product => product.Vases,
                                   (product, vasItem) => Mvx.IoCProvider!
                                       .ConstructAndPrepareViewModel<ServiceNonTelcoAdditivesItemViewModel, DashboardWithNonTelcoAdditivesVasItemArgs>(
                                           new DashboardWithNonTelcoAdditivesVasItemArgs(product.Product,
                                                                                         vasItem,
                                                                                         parentAnalyticName)))
                       .ToList<ITabItemViewModel>();
        }

        /// <summary>
        /// Flattens every product into its devices, skips devices without an instalment plan, and
        /// builds one instalment plan item per remaining device, converting the plan through
        /// InnerProductsHelper.ToCore together with its device.
        /// </summary>
        private static List<ITabItemViewModel> ConstructAndPrepareDevicesViewModels(IEnumerable<NonTelcoProduct> nonTelcoProducts,
                                                                                    string parentAnalyticName)
        {
            // Items are de-duplicated by InvoiceReferenceNumber after construction, keeping the
            // first of each: two devices billed under the same reference give one item. Because of
            // the null-conditional access, a null view model and a null reference number both give
            // the key null, so all such items collapse into the first of them.
            return nonTelcoProducts.SelectMany(nonTelcoProduct => nonTelcoProduct.Devices,
                                               (nonTelcoProduct, device) => new
                                               {
                                                   nonTelcoProduct,
                                                   device
                                               })
                                   .Where(a => a.device.InstalmentPlan != null)
                                   .Select(a => new DashboardWithInstalmentPlanItemArgs(ViewModel.Payments.InstalmentPlan.Utils.InnerProductsHelper.ToCore(a.device.InstalmentPlan, a.device),
                                                                                        a.device.InstalmentPlan.TerminalsNames,
                                                                                        parentAnalyticName))
                                   .Select(dashboardWithInstalmentPlanItem => Mvx.IoCProvider!
                                       .ConstructAndPrepareViewModel<ServiceInstalmentPlanItemViewModel, DashboardWithInstalmentPlanItemArgs>(dashboardWithInstalmentPlanItem))
                                   .ToList()
                                   .DistinctBy(serviceInstalmentPlanItem => serviceInstalmentPlanItem?.InvoiceReferenceNumber)
                                   .ToList<ITabItemViewModel>();
        }
    }
}
