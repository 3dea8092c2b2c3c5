/*
 * Builds the tab strip for the non-telco dashboard. It has two ServiceTabViewModel tabs, devices
 * first and then additives, each constructed and prepared through the IoC provider. Their
 * arguments carry the title, the NonTelco dashboard type, the tab type and the analytics view
 * name.
 */
using System.Collections.ObjectModel;
using RalbeFen.Core.ViewModel.Dashboard.Items.Tabs;
using RalbeFen.Core.ViewModel.Dashboard.Args;
using RalbeFen.Core.Resources;
using RalbeFen.Core.ViewModel.Dashboard.Items._base;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Dashboard;
using RalbeFen.Core.Utils.Extensions;
using MvvmCross;
using MvvmCross.Navigation;

namespace RalbeFen.Core.ViewModel.Dashboard.Items
{
    public class UsagesTabsNonTelcoViewModel : TabsBaseViewModel
    {
        public override DashboardType DashboardType => DashboardType.NonTelco;

        protected override ObservableCollection<ITabViewModel> GetTabs()
        {
            // Both tabs are built synchronously, so the progress indicator is shown and hidden
            // within this single call.
            IsProgressVisible = true;
            var items = new ObservableCollection<ITabViewModel>();
            items.Add(CreateDevicesTab());
            items.Add(CreateAdditivesTab());
            IsProgressVisible = false;

            return items;
        }

        /// <summary>
        /// DashboardType comes from the override above and is always NonTelco here. The two tabs
        /// differ only in their title and tab type.
        /// </summary>
        private ServiceTabViewModel CreateDevicesTab() =>
            Mvx.IoCProvider.ConstructAndPrepareViewModel<ServiceTabViewModel, ServiceTabArgs>(
                new ServiceTabArgs(Wording.PAGE_DASHBOARD_USER_PRODUCTS_TAB_DEVICES_TITLE, DashboardType, DashboardTabType.Devices, AnalyticsViewName));

        private ServiceTabViewModel CreateAdditivesTab() => Mvx.IoCProvider.ConstructAndPrepareViewModel<ServiceTabViewModel, ServiceTabArgs>(
            new ServiceTabArgs(Wording.PAGE_DASHBOARD_USER_PRODUCTS_TAB_ADDITIVES_TITLE, DashboardType, DashboardTabType.NonTelcoAdditives, AnalyticsViewName));
    }
}
