/*
 * Carries either the parent screen's analytics view name or a dashboard type into a dashboard
 * item.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.NavigationArgs;

namespace RalbeFen.Core.ViewModel.Dashboard.Args;

public class DashboardArgs : IDashboardArgs
{
    public string ParentAnalyticViewName { get; set; }

    public DashboardType Type { get; }

    public DashboardArgs(string analyticsName)
    {
        ParentAnalyticViewName = analyticsName;
    }

    /// <summary>
    /// This constructor sets only Type; ParentAnalyticViewName stays null unless assigned later
    /// through its public setter.
    /// </summary>
    public DashboardArgs(DashboardType dashboardType)
    {
        Type = dashboardType;
    }
}
