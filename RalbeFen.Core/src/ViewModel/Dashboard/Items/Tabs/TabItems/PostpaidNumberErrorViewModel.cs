/*
 * Postpaid card shown when usage data failed to load. After the base preparation it takes the
 * refresh command and the fake-refresh flag from the args.
 */
using MvvmCross.Commands;
using RalbeFen.Core.Model.Dashboard;
using RalbeFen.Core.Services.Products;
using RalbeFen.Core.Services.RemoteAction;
using RalbeFen.Core.Services.RemoteAction.Factories;
using RalbeFen.Core.ViewModel.Dashboard.Args;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.Tabs.TabItems
{
    public class PostpaidNumberErrorViewModel : PostpaidBaseNumberDetailViewModel<DashboardNumberDetailWithUsageErrorArgs, BasicProductDetails>, IErrorCardViewModel
    {
        public bool CanFakeRefresh { get; private set; }
        public bool CanRefresh { get; set; }
        public IMvxAsyncCommand RefreshCommand { get; private set; }

        public PostpaidNumberErrorViewModel(
            IRetentionCommandFactory retentionCommandFactory,
            IGhostService ghostService,
            IProductsService productsService)
            : base(retentionCommandFactory, ghostService, productsService)
        { }

        public override void Prepare(DashboardNumberDetailWithUsageErrorArgs args)
        {
            base.Prepare(args);
            RefreshCommand = args.RefreshCommand;
            CanFakeRefresh = args.CanFakeRefresh;
            // Right after Prepare, exactly one of CanRefresh and CanFakeRefresh is true; only
            // CanRefresh has a public setter, so other code may change it later.
            CanRefresh = !args.CanFakeRefresh;
        }
    }
}
