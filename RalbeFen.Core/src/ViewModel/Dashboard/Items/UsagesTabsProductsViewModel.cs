/*
 * Builds the main dashboard's product tabs from the active user's billing account. A postpaid tab
 * and a stationary service tab are always present. GetAdditionalTabs appends a devices tab and a
 * VAS contract tab only when the account's products call for them. For example, an account holding
 * one postpaid product and one VAS contract gets four tabs: postpaid, stationary, devices, VAS
 * contract.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Dashboard;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.ViewModel.Dashboard.Args;
using RalbeFen.Core.ViewModel.Dashboard.Items._base;
using RalbeFen.Core.ViewModel.Dashboard.Items.Tabs;
using MvvmCross;

namespace RalbeFen.Core.ViewModel.Dashboard.Items
{
    public class UsagesTabsProductsViewModel : TabsBaseViewModel
    {
        private readonly IUserService _userService;
        public override DashboardType DashboardType => DashboardType.Main;

        public UsagesTabsProductsViewModel(IUserService userService)
        {
            _userService = userService;
        }

        protected override ObservableCollection<ITabViewModel> GetTabs()
        {
            IsProgressVisible = true;

            // The postpaid tab is a different view model type. It is prepared with plain
            // DashboardArgs carrying only the analytics view name rather than with ServiceTabArgs.
            var postpaidTabs = Mvx.IoCProvider.ConstructAndPrepareViewModel<PostpaidTabViewModel, IDashboardArgs>(
                new DashboardArgs(AnalyticsViewName)
            );

            var tabViewModels = new ObservableCollection<ITabViewModel>
            {
                postpaidTabs,
                CreateStationaryTab()
            };

            // ToList runs the lazy iterator once before adding, so the product checks happen at
            // this point.
            GetAdditionalTabs().ToList().ForEach(tabViewModels.Add);

            IsProgressVisible = false;
            return tabViewModels;
        }

        private IEnumerable<ITabViewModel> GetAdditionalTabs()
        {
            // A missing billing account or product list yields no extra tabs, leaving only the two
            // fixed ones.
            var products = _userService.ActiveUser.ActiveBillingAccount?.Products;

            if (products == null)
            {
                yield break;
            }

            // Any makes each extra tab appear at most once, however many products match; the
            // devices tab always comes before the VAS tab.
            if (products.Any(p => p.IsInstalmentPlan || p.IsPostpaid))
            {
                yield return CreateDevicesTab();
            }

            if (products.Any(p => p.IsVasContract))
            {
                yield return CreateVasContractAndApplicationTab();
            }
        }

        private ServiceTabViewModel CreateStationaryTab()
        {
            return Mvx.IoCProvider.ConstructAndPrepareViewModel<ServiceTabViewModel, ServiceTabArgs>(
                new ServiceTabArgs(
                    Wording.PAGE_DASHBOARD_USER_PRODUCTS_TAB_STATIONARY_TITLE,
                    DashboardType,
                    DashboardTabType.Fix,
                    AnalyticsViewName)
            );
        }

        private ServiceTabViewModel CreateDevicesTab()
        {
            return Mvx.IoCProvider.ConstructAndPrepareViewModel<ServiceTabViewModel, ServiceTabArgs>(
                new ServiceTabArgs(
                    Wording.PAGE_DASHBOARD_USER_PRODUCTS_TAB_DEVICES_TITLE,
                    DashboardType,
                    DashboardTabType.Devices,
                    AnalyticsViewName)
            );
        }

        private ServiceTabViewModel CreateVasContractAndApplicationTab()
        {
            return Mvx.IoCProvider.ConstructAndPrepareViewModel<ServiceTabViewModel, ServiceTabArgs>(
                new ServiceTabArgs(
                    Wording.PAGE_DASHBOARD_USER_PRODUCTS_TAB_VAS_CONTRACT_TITLE,
                    DashboardType,
                    DashboardTabType.VasContractAndApplications,
                    AnalyticsViewName)
            );
        }
    }
}
