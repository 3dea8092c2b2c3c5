/*
 * Builds the tab list for the postpaid usage dashboard. GetTabs always creates internet, minutes
 * and SMS/MMS tabs in that order, then appends the tabs from GetAdditionalTabs, which subclasses
 * may override. Each tab is a ServiceTabViewModel. Each is constructed and prepared through the
 * IoC container with its title wording, the Postpaid dashboard type, a tab type and this item's
 * analytics view name.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using MvvmCross;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Dashboard;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.ViewModel.Dashboard.Args;
using RalbeFen.Core.ViewModel.Dashboard.Items._base;
using RalbeFen.Core.ViewModel.Dashboard.Items.Summaries;
using RalbeFen.Core.ViewModel.Dashboard.Items.Tabs;
using RalbeFen.Core.ViewModel.Dashboard.Items.Tabs.TabItems;
using RalbeFen.Core.ViewModel.Dashboard.Items.Tabs.TabItems.Ghosts;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Core.Model.RemoteAction;

namespace RalbeFen.Core.ViewModel.Dashboard.Items
{
    public class UsagesTabsPostpaidViewModel : TabsBaseViewModel
    {
        private readonly IUserService _userService;

        public override DashboardType DashboardType => DashboardType.Postpaid;

        public UsagesTabsPostpaidViewModel(IUserService userService)
        {
            _userService = userService;
        }

        protected override ObservableCollection<ITabViewModel> GetTabs()
        {
            // The progress flag is raised and lowered within this one synchronous call.
            IsProgressVisible = true;

            var tabs = new ObservableCollection<ITabViewModel>
            {
                CreateInternetTab(),
                CreateVoiceTab(),
                CreateSmsTab()
            };

            // ToList forces the lazy iterator to run to the end here. For example, a company plan
            // whose user has entertainment VASes gives five tabs: internet, minutes, SMS/MMS,
            // additives and entertainment.
            GetAdditionalTabs().ToList().ForEach(tabs.Add);

            IsProgressVisible = false;
            return tabs;
        }

        /// <summary>
        /// An iterator, so nothing runs until it is enumerated. ActiveUser and ActiveProduct are
        /// read without null checks, so both must be set. Additives comes before entertainment when
        /// both apply.
        /// </summary>
        protected virtual IEnumerable<ITabViewModel> GetAdditionalTabs()
        {
            if (_userService.ActiveUser.ActiveProduct.IsCompanyPlanName)
            {
                yield return CreateAdditivesTab();
            }

            if (VasHelper.HasEntertainmentVases(_userService.ActiveUser, CoreProductType.Postpaid))
            {
                yield return CreateOttServicesTab();
            }
        }

        /// <summary>
        /// The builders differ only in title wording and tab type. AnalyticsViewName is read when
        /// GetTabs runs.
        /// </summary>
        private ServiceTabViewModel CreateInternetTab()
        {
            return Mvx.IoCProvider.ConstructAndPrepareViewModel<ServiceTabViewModel, ServiceTabArgs>(new ServiceTabArgs(
                Wording.PAGE_DASHBOARD_USER_SERVICES_TAB_INTERNET_TITLE,
                DashboardType,
                DashboardTabType.InternetMobile,
                AnalyticsViewName));
        }

        private ServiceTabViewModel CreateVoiceTab()
        {
            return Mvx.IoCProvider.ConstructAndPrepareViewModel<ServiceTabViewModel, ServiceTabArgs>(new ServiceTabArgs(
                Wording.PAGE_DASHBOARD_USER_SERVICES_TAB_MINUTES_TITLE,
                DashboardType,
                DashboardTabType.Minutes,
                AnalyticsViewName));
        }

        private ServiceTabViewModel CreateSmsTab()
        {
            return Mvx.IoCProvider.ConstructAndPrepareViewModel<ServiceTabViewModel, ServiceTabArgs>(new ServiceTabArgs(
                Wording.PAGE_DASHBOARD_USER_SERVICES_TAB_SMSMMS_TITLE,
                DashboardType,
                DashboardTabType.SmsMms,
                AnalyticsViewName));
        }

        /// <summary>
        /// The entertainment tab is added only through GetAdditionalTabs, when VasHelper reports
        /// entertainment VASes for a postpaid product.
        /// </summary>
        private ServiceTabViewModel CreateOttServicesTab()
        {
            return Mvx.IoCProvider.ConstructAndPrepareViewModel<ServiceTabViewModel, ServiceTabArgs>(new ServiceTabArgs(
                Wording.PAGE_DASHBOARD_USER_SERVICES_TAB_OTT_TITLE,
                DashboardType,
                DashboardTabType.Entertainment,
                AnalyticsViewName));
        }

        /// <summary>
        /// The additives tab is added only when the active product's IsCompanyPlanName is true.
        /// </summary>
        private ServiceTabViewModel CreateAdditivesTab()
        {
            return Mvx.IoCProvider.ConstructAndPrepareViewModel<ServiceTabViewModel, ServiceTabArgs>(new ServiceTabArgs(
                Wording.PAGE_DASHBOARD_USER_SERVICES_TAB_ADDITIVES_TITLE,
                DashboardType,
                DashboardTabType.Additives,
                AnalyticsViewName));
        }
    }
}
