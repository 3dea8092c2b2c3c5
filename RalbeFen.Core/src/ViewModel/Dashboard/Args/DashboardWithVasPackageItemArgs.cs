/*
 * Navigation arguments wrapping one VasPackageItem, read-only after construction, with the parent
 * analytics view name forwarded to DashboardArgs.
 */
using RalbeFen.Core.ViewModel.Vases.Items.VasPackages;

namespace RalbeFen.Core.ViewModel.Dashboard.Args;

public class DashboardWithVasPackageItemArgs : DashboardArgs
{
    public VasPackageItem VasPackageItem { get; }
    public DashboardWithVasPackageItemArgs(string parentAnalyticViewName, VasPackageItem vasPackageItem) : base(parentAnalyticViewName)
    {
        VasPackageItem = vasPackageItem;
    }
}
