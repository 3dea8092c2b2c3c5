/*
 * Postpaid card for a full ProductDetail that adds an add-internet command built by the postpaid
 * product command factory. The command is created in Prepare after the base preparation, because
 * it needs ProductDetail and AnalyticsViewName, which base.Prepare sets.
 */
using MvvmCross.Commands;
using RalbeFen.Core.Model.Dashboard;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Services.DashboardOfProduct.Factories.Postpaid;
using RalbeFen.Core.Services.Products;
using RalbeFen.Core.Services.RemoteAction;
using RalbeFen.Core.Services.RemoteAction.Factories;
using RalbeFen.Core.Utils;
using RalbeFen.Core.ViewModel.Dashboard.Args;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.Tabs.TabItems
{
    public class PostpaidNumberDetailViewModel : PostpaidBaseNumberDetailViewModel<DashboardWithProductDetailArgs<ProductDetail>, ProductDetail>
    {
        private readonly IPostpaidProductCommandFactory _postpaidProductCommandFactory;

        public IMvxAsyncCommand AddInternetCommand { get; private set; }

        public PostpaidNumberDetailViewModel(
            IPostpaidProductCommandFactory postpaidProductCommandFactory,
            IRetentionCommandFactory retentionCommandFactory,
            IGhostService ghostService,
            IProductsService productsService) : base(retentionCommandFactory, ghostService, productsService)
        {
            _postpaidProductCommandFactory = postpaidProductCommandFactory;
        }

        public override void Prepare(DashboardWithProductDetailArgs<ProductDetail> parameter)
        {
            base.Prepare(parameter);
            // Order matters: before base.Prepare, ProductDetail and AnalyticsViewName would still
            // hold their old or empty values.
            InitialiseCommands();
        }

        private void InitialiseCommands()
        {
            // The factory gets the product as it is at this moment, or null when there is no
            // detail; every Prepare call builds a new command.
            AddInternetCommand = _postpaidProductCommandFactory.CreateAddGbCommand(
                ProductDetail?.Product,
                AnalyticsViewName);
        }        
    }
}
