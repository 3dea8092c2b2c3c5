/*
 * Adds a refresh command and a CanFakeRefresh flag to the product-detail args built from the view
 * name and a BasicProductDetails; the flag is false unless the caller passes true.
 */
using MvvmCross.Commands;
using RalbeFen.Core.Model.Dashboard;

namespace RalbeFen.Core.ViewModel.Dashboard.Args;

public class DashboardNumberDetailWithUsageErrorArgs : DashboardWithProductDetailArgs<BasicProductDetails>
{
    public IMvxAsyncCommand RefreshCommand { get; }

    public bool CanFakeRefresh { get;  }

    public DashboardNumberDetailWithUsageErrorArgs(string parentAnalyticViewName, BasicProductDetails productDetail,  IMvxAsyncCommand refreshCommand, bool canFakeRefresh = false)
        : base(parentAnalyticViewName, productDetail)
    {
        RefreshCommand = refreshCommand;
        CanFakeRefresh = canFakeRefresh;
    }
}
