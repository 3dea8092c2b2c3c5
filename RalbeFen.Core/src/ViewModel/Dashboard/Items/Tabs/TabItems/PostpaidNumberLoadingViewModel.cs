/*
 * Placeholder postpaid card that loads its content lazily. Other code supplies InitializeCommand,
 * and InitializeLoading starts it at most once, wrapping the run in an MvxNotifyTask that the view
 * can observe.
 */
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using RalbeFen.Core.Model.Dashboard;
using RalbeFen.Core.Services.Products;
using RalbeFen.Core.Services.RemoteAction;
using RalbeFen.Core.Services.RemoteAction.Factories;
using RalbeFen.Core.ViewModel.Dashboard.Args;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.Tabs.TabItems
{
    public class PostpaidNumberLoadingViewModel : PostpaidBaseNumberDetailViewModel<DashboardWithProductDetailArgs<BasicProductDetails>, BasicProductDetails>, IDashboardLazyLoadingItemViewModel
    {
        public MvxNotifyTask LoadingNotifyTask { get; private set; }
        /// <summary>
        /// True until a loading task has been created.
        /// </summary>
        public bool CanLoad => LoadingNotifyTask == null;
        public IMvxAsyncCommand InitializeCommand { get; set; }

        public PostpaidNumberLoadingViewModel(
            IRetentionCommandFactory retentionCommandFactory,
            IGhostService ghostService,
            IProductsService productsService) 
            : base(retentionCommandFactory, ghostService, productsService) { }

        public void InitializeLoading()
        {
            // Does nothing when a load has already started or no command is set, so repeated calls
            // start at most one load.
            if (LoadingNotifyTask != null || InitializeCommand == null)
                return;

            LoadingNotifyTask = MvxNotifyTask.Create(InitializeCommand?.ExecuteAsync());
        }
    }
}
