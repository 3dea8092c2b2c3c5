/*
 * Carries one TerminalsName product and the parent analytics view name to a dashboard device item.
 */
using RalbeFen.Api.Online.Model.Contract;

namespace RalbeFen.Core.ViewModel.Dashboard.Args;

public class DashboardWithDeviceItemArgs : DashboardArgs
{
    public TerminalsName Product { get; }

    public DashboardWithDeviceItemArgs(TerminalsName product, string parentAnalyticViewName) : base(parentAnalyticViewName)
    {
        Product = product;
    }
}
