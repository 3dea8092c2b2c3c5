/*
 * Navigation arguments that describe a service tab by name, dashboard type and tab type, plus the
 * parent analytics name.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Dashboard;

namespace RalbeFen.Core.ViewModel.Dashboard.Args;

public class ServiceTabArgs : DashboardArgs
{
    public DashboardTabType DashboardTabType { get; }
    public DashboardType DashboardType { get; }
    public string Name { get; }

    /// <summary>
    /// Parameter order differs from property order: the tab type is the third argument, and the
    /// analytics name comes last.
    /// </summary>
    public ServiceTabArgs(string name, DashboardType dashboardType, DashboardTabType type, string parentAnalyticName)
        : base(parentAnalyticName)
    {
        Name = name;
        DashboardType = dashboardType;
        DashboardTabType = type;
    }
}
