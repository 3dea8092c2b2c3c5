/*
 * Error card in the service list. It carries a refresh command and a dashboard type, both fixed at
 * construction, while Type can be set afterwards.
 */
using RalbeFen.Core.Enums;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.Tabs.TabItems
{
    public class ServiceItemErrorViewModel : TabItemViewModel, IErrorCardViewModel, IServiceItem
    {
        public ServiceType Type { get; set; }
        public DashboardType DashboardType { get; }
        public IMvxAsyncCommand RefreshCommand { get; }

        public ServiceItemErrorViewModel(IMvxAsyncCommand refreshCommand, DashboardType dashboardType)
        {
            DashboardType = dashboardType;
            RefreshCommand = refreshCommand;
        }
    }
}
