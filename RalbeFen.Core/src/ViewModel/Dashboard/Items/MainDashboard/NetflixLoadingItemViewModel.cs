/*
 * Lazy-loading streaming tab item that starts its InitializeCommand once and wraps the resulting
 * task in an MvxNotifyTask; CanLoad becomes false after that first start.
 */
using RalbeFen.Core.ViewModel.Dashboard.Args;
using RalbeFen.Core.ViewModel.Dashboard.Items.Tabs.TabItems;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.MainDashboard;

public class NetflixLoadingItemViewModel :
    NetflixTabItemViewModel<DashboardWithNetflixArgs<Model.Dashboard.NetflixDetail, Model.Product>, Model.Dashboard.NetflixDetail, Model.Product>,
    IDashboardLazyLoadingItemViewModel
{
    public MvxNotifyTask LoadingNotifyTask { get; private set; }

    public bool CanLoad => LoadingNotifyTask == null;

    public IMvxAsyncCommand InitializeCommand { get; set; }

    public void InitializeLoading()
    {
        // Does nothing until InitializeCommand is assigned; repeat calls after a start are
        // ignored.
        if (LoadingNotifyTask == null && InitializeCommand != null)
        {
            LoadingNotifyTask = MvxNotifyTask.Create(InitializeCommand?.ExecuteAsync());
        }
    }
}
