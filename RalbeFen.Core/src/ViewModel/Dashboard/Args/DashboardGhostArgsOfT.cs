/*
 * Bundles what one ghost tile needs when it is prepared: its typed remote config, analytics info,
 * fallback title and description, select command and target business id, along with the inherited
 * analytics view name.
 */
using MvvmCross.Commands;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Model.RemoteAction;
using RalbeFen.Core.ViewModel.Dashboard.Items.Tabs.TabItems;

namespace RalbeFen.Core.ViewModel.Dashboard.Args;

public class DashboardGhostArgs<TGhostConfig> : DashboardArgs, IDashboardGhostArgs where TGhostConfig : BaseGhostConfig
{
    public TGhostConfig GhostConfig { get; init; }

    public GhostAnalyticsInfo GhostAnalyticsInfo { get; init; }

    public string DefaultTitle { get; init; }

    public string DefaultDescription { get; init; }

    public IMvxAsyncCommand SelectCommand { get; init; }

    public string TargetBusinessId { get; init; }

    /// <summary>
    /// Only the view name goes through the constructor; the other values are init-only and are set
    /// in an object initializer.
    /// </summary>
    public DashboardGhostArgs(string parentAnalyticViewName)
        : base(parentAnalyticViewName) { }
}
