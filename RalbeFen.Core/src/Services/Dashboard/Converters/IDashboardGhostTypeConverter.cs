/*
 * Maps dashboard state to a GhostType, either from the active user's product or from a pair of tab
 * type and dashboard type.
 */
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Dashboard;
using RalbeFen.Core.Model.RemoteAction;
using RalbeFen.Core.Enums;

namespace RalbeFen.Core.Services.Dashboard.Converters
{
    public interface IDashboardGhostTypeConverter
    {
        GhostType ConvertActiveProductDashboardToGhostType(User activeUser);
        GhostType ConvertServiceTabInfoToGhostType(DashboardTabType tabType, DashboardType dashboardType);
    }
}
