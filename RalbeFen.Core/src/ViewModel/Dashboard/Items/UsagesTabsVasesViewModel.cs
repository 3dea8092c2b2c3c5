/*
 * Builds the single tab for the Fix dashboard. GetTabs reads the active product's service type and
 * creates exactly one ServiceTabViewModel: stationary internet, TV or phone. Each is built through
 * the IoC container with its title wording, the Fix dashboard type and this item's analytics view
 * name. Any other service type throws.
 */
using System;
using System.Collections.ObjectModel;
using MvvmCross;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Dashboard;
using RalbeFen.Core.Model.RemoteAction;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services;
using RalbeFen.Core.Services.RemoteAction;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Dashboard.Args;
using RalbeFen.Core.ViewModel.Dashboard.Items._base;
using RalbeFen.Core.ViewModel.Dashboard.Items.Tabs;
using RalbeFen.Core.ViewModel.Dashboard.Items.Tabs.TabItems;

namespace RalbeFen.Core.ViewModel.Dashboard.Items
{
    public class UsagesTabsVasesViewModel : TabsBaseViewModel
    {
        private readonly IUserService _userService;

        public override DashboardType DashboardType => DashboardType.Fix;

        public UsagesTabsVasesViewModel(IUserService userService)
        {
            _userService = userService;
        }

        protected override ObservableCollection<ITabViewModel> GetTabs()
        {
            // Progress is set and cleared around the synchronous build, so the result is either a
            // one-entry list or an exception.
            IsProgressVisible = true;

            var tabs = new ObservableCollection<ITabViewModel>();
            // ActiveUser and ActiveProduct are read without null checks, so both must be set
            // before GetTabs runs.
            ServiceType type = _userService.ActiveUser.ActiveProduct.GetServiceType();
            switch (type)
            {
                case ServiceType.Internet:
                    tabs.Add(CreateInternetTabs());
                    break;
                case ServiceType.Tv:
                    tabs.Add(CreateTvTabs());
                    break;
                case ServiceType.Phone:
                    tabs.Add(CreatePhoneTabs());
                    break;
                // Any other service type throws ArgumentOutOfRangeException with the type's name
                // as the parameter name.
                default:
                    throw new ArgumentOutOfRangeException(type.ToName());
            }

            IsProgressVisible = false;
            return tabs;
        }

        /// <summary>
        /// Phone maps to SingleStationaryPhone; the TV and internet builders below differ only in
        /// wording and tab type, SingleStationaryTv and SingleStationaryInternet.
        /// </summary>
        private ServiceTabViewModel CreatePhoneTabs()
        {
            return Mvx.IoCProvider.ConstructAndPrepareViewModel<ServiceTabViewModel, ServiceTabArgs>(new ServiceTabArgs(
                Wording.PAGE_DASHBOARD_USER_SERVICES_TAB_PHONE_STATIONARY_TITLE,
                DashboardType,
                DashboardTabType.SingleStationaryPhone,
                AnalyticsViewName));
        }

        private ServiceTabViewModel CreateTvTabs()
        {
            return Mvx.IoCProvider.ConstructAndPrepareViewModel<ServiceTabViewModel, ServiceTabArgs>(new ServiceTabArgs(
                Wording.PAGE_DASHBOARD_USER_SERVICES_TAB_TV_TITLE,
                DashboardType,
                DashboardTabType.SingleStationaryTv,
                AnalyticsViewName));
        }

        private ServiceTabViewModel CreateInternetTabs()
        {
            return Mvx.IoCProvider.ConstructAndPrepareViewModel<ServiceTabViewModel, ServiceTabArgs>(new ServiceTabArgs(
                Wording.PAGE_DASHBOARD_USER_SERVICES_TAB_INTERNET_STATIONARY_TITLE,
                DashboardType,
                DashboardTabType.SingleStationaryInternet,
                AnalyticsViewName));
        }
    }
}
