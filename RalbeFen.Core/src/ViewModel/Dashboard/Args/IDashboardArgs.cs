/*
 * Navigation arguments for a dashboard: a settable parent analytics view name and a read-only
 * dashboard type.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.NavigationArgs;

namespace RalbeFen.Core.ViewModel.Dashboard.Args
{
    public interface IDashboardArgs : IBaseArgs
    {
        string ParentAnalyticViewName { get; set; }
        DashboardType Type { get; }
    }
}
