/*
 * Pairs one BasicProductDetails with the parent analytics view name for a dashboard search item.
 */
using RalbeFen.Core.Model.Dashboard;

namespace RalbeFen.Core.ViewModel.Dashboard.Args;

public class DashboardSearchItemArgs : DashboardArgs
{
    public BasicProductDetails ProductDetails { get; }

    public DashboardSearchItemArgs(string parentAnalyticViewName, BasicProductDetails productDetails)
        : base(parentAnalyticViewName)
    {
        ProductDetails = productDetails;
    }
}
