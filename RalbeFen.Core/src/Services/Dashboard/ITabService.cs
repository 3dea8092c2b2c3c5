/*
 * Asynchronously loads the TabInfo for one tab, chosen by dashboard type and tab type, for the
 * calling view model.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Dashboard;
using RalbeFen.Core.ViewModel._base;
using System.Threading.Tasks;

namespace RalbeFen.Core.Services.Dashboard
{
    public interface ITabService
    {
        Task<TabInfo> GetServiceItemsForTab(DashboardType dashboardType, DashboardTabType tabType, BaseViewModel actualViewModel);
    }
}
