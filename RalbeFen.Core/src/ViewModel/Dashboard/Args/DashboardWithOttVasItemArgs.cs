/*
 * Navigation arguments wrapping one OttVasItem, with the parent analytics view name forwarded to
 * DashboardArgs.
 */
using RalbeFen.Core.ViewModel.Vases.Items;

namespace RalbeFen.Core.ViewModel.Dashboard.Args;

public class DashboardWithOttVasItemArgs : DashboardArgs
{
    public OttVasItem OttVasItem { get; }

    public DashboardWithOttVasItemArgs(OttVasItem ottVasItem, string parentAnalyticViewName) : base(parentAnalyticViewName)
    {
        OttVasItem = ottVasItem;
    }
}
