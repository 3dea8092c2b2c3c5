/*
 * Placeholder service row whose dashboard type is fixed at construction. Its service Type can
 * still be set after creation.
 */
using RalbeFen.Core.Enums;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.Tabs.TabItems
{
    public class ServiceItemLoadingViewModel : TabItemViewModel, IServiceItem
    {
        public ServiceType Type { get; set; }
        public DashboardType DashboardType { get; }

        public ServiceItemLoadingViewModel(DashboardType dashboardType)
        {
            DashboardType = dashboardType;
        }
    }
}
