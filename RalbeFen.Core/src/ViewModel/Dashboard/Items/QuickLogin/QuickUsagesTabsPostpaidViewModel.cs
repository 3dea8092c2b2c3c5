/*
 * Builds the three usage tabs of the quick postpaid dashboard. GetTabs overrides the base method
 * and fills a collection from three creator methods, each asking the MvvmCross IoC provider to
 * construct a ServiceTabViewModel and prepare it with a ServiceTabArgs. The creators differ only
 * in the title wording and the DashboardTabType; all of them pass this view model's DashboardType
 * and AnalyticsViewName.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Dashboard;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.ViewModel.Dashboard.Args;
using RalbeFen.Core.ViewModel.Dashboard.Items._base;
using RalbeFen.Core.ViewModel.Dashboard.Items.Tabs;
using MvvmCross;
using System.Collections.ObjectModel;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.QuickLogin
{
    /// <summary>
    /// Postpaid usage tabs for the quick dashboard, always in the order internet, minutes, SMS/MMS.
    /// </summary>
    public class QuickUsagesTabsPostpaidViewModel : TabsBaseViewModel
    {
        public override DashboardType DashboardType => DashboardType.QuickPostpaid;
        /// <summary>
        /// Each tab receives this string when it is created, so changing it after GetTabs has run
        /// does not reach tabs already built.
        /// </summary>
        public override string AnalyticsViewName { get; set; } = "QuickDashboardView";

        protected override ObservableCollection<ITabViewModel> GetTabs()
        {
            // Tab creation is synchronous, so this progress flag is usually on only while this
            // method runs.
            IsProgressVisible = true;
            // The order of the entries in this initializer is the order of the tabs.
            ObservableCollection<ITabViewModel> tabs = new ObservableCollection<ITabViewModel>
            {
                CreateInternetTab(),
                CreateVoiceTab(),
                CreateSmsTab(),
            };
            IsProgressVisible = false;

            return tabs;
        }

        private ServiceTabViewModel CreateInternetTab()
        {
            // Each tab gets this dashboard's type and analytics name so its data and events belong
            // to the quick postpaid view.
            return Mvx.IoCProvider.ConstructAndPrepareViewModel<ServiceTabViewModel, ServiceTabArgs>
            (
                new ServiceTabArgs
                (
                    Wording.PAGE_DASHBOARD_USER_SERVICES_TAB_INTERNET_TITLE,
                    DashboardType,
                    DashboardTabType.InternetMobile,
                    AnalyticsViewName
                )
            );
        }

        /// <summary>
        /// Same construction as the internet tab, with the minutes title and the Minutes tab type.
        /// </summary>
        private ServiceTabViewModel CreateVoiceTab()
        {
            return Mvx.IoCProvider.ConstructAndPrepareViewModel<ServiceTabViewModel, ServiceTabArgs>
                (
                    new ServiceTabArgs
                    (
                        Wording.PAGE_DASHBOARD_USER_SERVICES_TAB_MINUTES_TITLE,
                        DashboardType,
                        DashboardTabType.Minutes,
                        AnalyticsViewName
                    )
                );
        }

        /// <summary>
        /// Same construction again, with the SMS/MMS title and the SmsMms tab type.
        /// </summary>
        private ServiceTabViewModel CreateSmsTab()
        {
            return Mvx.IoCProvider.ConstructAndPrepareViewModel<ServiceTabViewModel, ServiceTabArgs>
                (
                    new ServiceTabArgs
                    (
                        Wording.PAGE_DASHBOARD_USER_SERVICES_TAB_SMSMMS_TITLE,
                        DashboardType,
                        DashboardTabType.SmsMms,
                        AnalyticsViewName
                    )
                );
        }
    }
}
