/*
 * Builds the prepaid dashboard's usage tabs: three service tabs, for mobile internet, minutes and
 * SMS/MMS. Each tab is created through the IoC provider with the same dashboard type and analytics
 * view name. TabsBaseViewModel calls GetTabs from Prepare and assigns the result to Tabs, which
 * selects the internet tab first.
 */
using System.Collections.ObjectModel;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Dashboard;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.ViewModel.Dashboard.Args;
using RalbeFen.Core.ViewModel.Dashboard.Items._base;
using RalbeFen.Core.ViewModel.Dashboard.Items.Tabs;
using MvvmCross;

namespace RalbeFen.Core.ViewModel.Dashboard.Items
{
    public class UsagesTabsPrepaidViewModel : TabsBaseViewModel
    {
        /// <summary>
        /// Passed into every tab's ServiceTabArgs below, so each tab is tagged as a prepaid tab.
        /// </summary>
        public override DashboardType DashboardType => DashboardType.Prepaid;

        protected override ObservableCollection<ITabViewModel> GetTabs()
        {
            IsProgressVisible = true;

            // The order here is the display order and decides the default tab, since the Tabs
            // setter selects index 0.
            var tabsViewModel = new ObservableCollection<ITabViewModel>
            {
                CreateInternetTab(),
                CreateMinutesTab(),
                CreateSmsTab()
            };

            // The progress flag is set and cleared within this same synchronous call.
            IsProgressVisible = false;
            return tabsViewModel;
        }

        private ServiceTabViewModel CreateInternetTab()
        {
            // Each tab differs from its siblings only in its title wording and its
            // DashboardTabType.
            return Mvx.IoCProvider.ConstructAndPrepareViewModel<ServiceTabViewModel, ServiceTabArgs>(
                new ServiceTabArgs(
                    Wording.PAGE_DASHBOARD_USER_SERVICES_TAB_INTERNET_TITLE,
                    DashboardType,
                    DashboardTabType.InternetMobile,
                    AnalyticsViewName)
            );
        }

        private ServiceTabViewModel CreateMinutesTab()
        {
            return Mvx.IoCProvider.ConstructAndPrepareViewModel<ServiceTabViewModel, ServiceTabArgs>(
                new ServiceTabArgs(
                    Wording.PAGE_DASHBOARD_USER_SERVICES_TAB_MINUTES_TITLE,
                    DashboardType,
                    DashboardTabType.Minutes,
                    AnalyticsViewName)
            );
        }

        private ServiceTabViewModel CreateSmsTab()
        {
            return Mvx.IoCProvider.ConstructAndPrepareViewModel<ServiceTabViewModel, ServiceTabArgs>(
                new ServiceTabArgs(
                    Wording.PAGE_DASHBOARD_USER_SERVICES_TAB_SMSMMS_TITLE,
                    DashboardType,
                    DashboardTabType.SmsMms,
                    AnalyticsViewName)
            );
        }
    }
}
