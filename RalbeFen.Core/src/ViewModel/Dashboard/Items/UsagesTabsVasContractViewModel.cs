/*
 * Builds the VAS contract dashboard's tab list, which holds a single VAS contract and applications
 * service tab. With one tab, TabsBaseViewModel reports IsSingleTab as true once it is selected.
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
    public class UsagesTabsVasContractViewModel : TabsBaseViewModel
    {
        public override DashboardType DashboardType => DashboardType.VasContract;

        protected override ObservableCollection<ITabViewModel> GetTabs()
        {
            IsProgressVisible = true;

            // The tab is selected automatically by the Tabs setter once this collection is
            // assigned in Prepare.
            var tabViewModels = new ObservableCollection<ITabViewModel>
            {
                CreateVasContractAndApplicationTab()
            };

            IsProgressVisible = false;
            return tabViewModels;
        }


        private ServiceTabViewModel CreateVasContractAndApplicationTab()
        {
            // Uses the same title and tab type as the products dashboard's VAS tab, but is tagged
            // with DashboardType.VasContract.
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
