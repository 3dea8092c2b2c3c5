/*
 * Loads the data behind each dashboard tab and hands it to the tab item factory, which builds the
 * resulting TabInfo. GetServiceItemsForTab picks a loader by dashboard type and, for the main and
 * non-telco dashboards, also by tab type. Each loader awaits products, usages, devices or services
 * from the injected services, filters them, and calls the matching factory method with the calling
 * view model's analytics view name. That same view model is passed to every service call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Cache;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Dashboard;
using RalbeFen.Core.Services.Contract;
using RalbeFen.Core.Services.Dashboard.Factories;
using RalbeFen.Core.Services.Products;
using RalbeFen.Core.Services.Usages.Postpaid;
using RalbeFen.Core.Services.Usages.Prepaid;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Services.Vases;
using RalbeFen.Core.Utils.Interfaces;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.Services.Dashboard
{
    public class TabService : ITabService
    {
        private readonly IDataBase _dataBase;
        private readonly IProductsService _productsService;
        private readonly IPrepaidUsagesService _prepaidUsagesService;
        private readonly IUserService _userService;
        private readonly ITabItemFactory _tabItemFactory;
        private readonly IUsagesService _usagesService;
        private readonly IVasesService _vasesService;
        private readonly IContractService _contractService;

        public TabService(IProductsService productsService,
                          IUserService userService,
                          IPrepaidUsagesService prepaidUsagesService,
                          ITabItemFactory tabItemFactory,
                          IUsagesService usagesService,
                          IVasesService vasesService,
                          IContractService contractService,
                          IDataBase dataBase)
        {
            _dataBase = dataBase;
            _userService = userService;
            _productsService = productsService;
            _prepaidUsagesService = prepaidUsagesService;
            _tabItemFactory = tabItemFactory;
            _usagesService = usagesService;
            _vasesService = vasesService;
            _contractService = contractService;
        }

        /// <summary>
        /// The chosen loader's task is returned without being awaited. An unknown dashboard type
        /// therefore throws ArgumentOutOfRangeException at call time instead of through a faulted
        /// task.
        /// </summary>
        public Task<TabInfo> GetServiceItemsForTab(DashboardType dashboardType, DashboardTabType tabType, BaseViewModel actualViewModel)
        {
            switch (dashboardType)
            {
                // On the main dashboard only Devices and VasContractAndApplications have their own
                // loaders; any other tab type falls back to stationary products.
                case DashboardType.Main: return tabType switch
                        {
                            DashboardTabType.Devices => GetServiceItemsForNonTelco(actualViewModel),
                            DashboardTabType.VasContractAndApplications => GetServiceItemsForVasContract(actualViewModel),
                            _ => GetStationaryProductsTabInfoForMain(actualViewModel)
                        };
                case DashboardType.QuickPostpaid: return GetServiceItemsForQuickPostpaid(tabType, actualViewModel);
                // Prepaid and QuickPrepaid share one loader, and the tab type is passed on to the
                // factory to choose the content.
                case DashboardType.Prepaid:
                case DashboardType.QuickPrepaid: return GetServiceItemsForPrepaid(tabType, actualViewModel);
                // For the non-telco dashboard, only NonTelcoAdditives uses the additives loader;
                // every other tab type shows devices.
                case DashboardType.NonTelco: return tabType switch
                    {
                        DashboardTabType.NonTelcoAdditives => GetServiceItemsForNonTelcoAdditives(actualViewModel),
                        _ => GetServiceItemsForNonTelco(actualViewModel)
                    };
                // The VAS contract dashboard ignores the tab type.
                case DashboardType.VasContract: return GetServiceItemsForVasContract(actualViewModel);
                default: throw new ArgumentOutOfRangeException();
            }
        }

        private async Task<TabInfo> GetStationaryProductsTabInfoForMain(BaseViewModel actualViewModel)
        {
            // These three reads run one after another, each awaited before the next one starts.
            var allUserProducts = await _productsService.GetProductsForActiveBillingAccount(actualViewModel);
            var notActiveUserBillingAccounts = await _userService.GetNotActiveBillingAccountsForActiveUser(actualViewModel);
            var billingAccountNamesFromTable = await _dataBase.ReadTable<Model.ChangeAccount.BillingAccountName>();

            // The business flag is the inverse of IsIndividual, so ActiveUser must be set at this
            // point.
            return _tabItemFactory.CreateStationaryProductsTabInfo(allUserProducts,
                                                                  notActiveUserBillingAccounts,
                                                                  billingAccountNamesFromTable,
                                                                  !_userService.ActiveUser.IsIndividual,
                                                                  actualViewModel.AnalyticsViewName);
        }

        private async Task<TabInfo> GetServiceItemsForQuickPostpaid(DashboardTabType type, BaseViewModel actualViewModel)
        {
            // Usages are fetched only for the active product. ToList copies the buckets into a
            // list before they are passed to the factory.
            var bucketList = await _usagesService.GetProductUsages(_userService.ActiveUser.ActiveProduct, actualViewModel);
            return _tabItemFactory.CreatePostpaidTabInfo(bucketList.ToList(), type, actualViewModel.AnalyticsViewName);
        }

        private async Task<TabInfo> GetServiceItemsForPrepaid(DashboardTabType type, BaseViewModel actualViewModel)
        {
            var prepaidUsages = await _prepaidUsagesService.GetPrepaidUsages(actualViewModel);
            return _tabItemFactory.CreatePrepaidTabInfo(prepaidUsages, type, actualViewModel.AnalyticsViewName);
        }

        private async Task<TabInfo> GetServiceItemsForNonTelco(BaseViewModel actualViewModel)
        {
            // Postpaid products are kept alongside NonTelco ones, and the loop below keeps only
            // the products that have contract devices.
            var userNonTelcoProducts = (await _productsService.GetProductsForActiveBillingAccount(actualViewModel))
                                       .Where(product => product.Type
                                                  is CoreProductType.NonTelco
                                                  or CoreProductType.Postpaid)
                                       .ToList();
            var allNonTelcoProducts = new List<NonTelcoProduct>();

            // Devices are fetched one product at a time, so N products mean N sequential calls. A
            // product whose device list is empty gets no entry, and if no product has devices an
            // empty list reaches the factory.
            foreach (var nonTelcoProduct in userNonTelcoProducts)
            {
                var nonTelcoDevices = await _contractService.GetContractDevices(nonTelcoProduct.BusinessId, actualViewModel);
                if (nonTelcoDevices.Any())
                {
                    allNonTelcoProducts.Add(new NonTelcoProduct { Product = nonTelcoProduct, Devices = nonTelcoDevices });
                }
            }

            // Billing account data is loaded only after every device call has finished.
            var notActiveUserBillingAccounts = await _userService.GetNotActiveBillingAccountsForActiveUser(actualViewModel);
            var billingAccountNamesFromTable = await _dataBase.ReadTable<Model.ChangeAccount.BillingAccountName>();

            return _tabItemFactory.CreateDevicesTabInfo(allNonTelcoProducts,
                                                        notActiveUserBillingAccounts,
                                                        billingAccountNamesFromTable,
                                                        actualViewModel.AnalyticsViewName);
        }

        private async Task<TabInfo> GetServiceItemsForNonTelcoAdditives(BaseViewModel actualViewModel)
        {
            // Products here are chosen by IsInstalmentPlan rather than by type, yet each one's
            // services are requested as CoreProductType.NonTelco.
            var userNonTelcoProductsWithInstalmentPlans = (await _productsService.GetProductsForActiveBillingAccount(actualViewModel))
                                                          .Where(product => product.IsInstalmentPlan)
                                                          .ToList();
            var allNonTelcos = new List<NonTelcoServices>();

            foreach (var nonTelcoProduct in userNonTelcoProductsWithInstalmentPlans)
            {
                var nonTelcoAllActiveVases = await _vasesService.GetActiveProductServices(nonTelcoProduct.BusinessId,
                                                                                         CoreProductType.NonTelco,
                                                                                          actualViewModel);
                // Products without active services are skipped, so the factory may receive an
                // empty list.
                if (nonTelcoAllActiveVases.Any())
                {
                    allNonTelcos.Add(new NonTelcoServices { Product = nonTelcoProduct, Vases = nonTelcoAllActiveVases });
                }
            }

            return _tabItemFactory.CreateNonTelcoAdditivesTabInfo(allNonTelcos, actualViewModel.AnalyticsViewName);
        }

        private async Task<TabInfo> GetServiceItemsForVasContract(BaseViewModel actualViewModel)
        {
            // Products are filtered by IsVasContract, and the possibly empty list goes to the
            // factory as it is.
            var userVasContractProducts = (await _productsService.GetProductsForActiveBillingAccount(actualViewModel)).Where(product => product.IsVasContract)
                                                                                                                      .ToList();

            return _tabItemFactory.CreateVasContractTabInfo(userVasContractProducts, actualViewModel.AnalyticsViewName);
        }
    }
}
