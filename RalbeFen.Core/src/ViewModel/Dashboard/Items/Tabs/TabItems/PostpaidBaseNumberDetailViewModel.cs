/*
 * Shared base for postpaid number cards. Prepare copies the analytics view name, product detail,
 * end-of-contract flag and initial retention button text from the args. Giving ProductDetail a new
 * value that has a product sends a product-info analytics event. The commands are built in the
 * constructor but read _productDetail only when executed, so they rely on Prepare having run.
 * StartSettingExtendTitle later fetches a retention button text for end-of-contract products in
 * the background.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using MvvmCross.Commands;
using RalbeFen.Core.Model.Dashboard;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Services.Products;
using RalbeFen.Core.Services.RemoteAction;
using RalbeFen.Core.Services.RemoteAction.Factories;
using RalbeFen.Core.Utils;
using RalbeFen.Core.ViewModel.Dashboard.Args;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.Tabs.TabItems
{
    public abstract class PostpaidBaseNumberDetailViewModel<TArgsType, TProductDetailsType> : TabItemViewModel<TArgsType>, IPostpaidNumberItem
        where TArgsType : DashboardWithProductDetailArgs<TProductDetailsType>
        where TProductDetailsType : BasicProductDetails
    {
        private readonly IRetentionCommandFactory _retentionCommandFactory;
        private readonly IGhostService _ghostService;
        private readonly IProductsService _productsService;
        private TProductDetailsType _productDetail;
        private bool _isEndOfContract;
        private bool _isRetentionButtonTextLoaded;
        private string _extendTitle;
        private Task _extendedTitleTask;

        public TProductDetailsType ProductDetail
        {
            get => _productDetail;
            set
            {
                // SetProperty returns false for an unchanged value, so the product-info event is
                // sent only on a real change.
                if (SetProperty(ref _productDetail, value))
                {
                    // The cast to the base details type reaches Product; a null detail or a
                    // missing product sends nothing.
                    var productDetail = (BasicProductDetails)value;
                    if (productDetail?.Product != null)
                        SendAnalyticProductInfo();
                }
            }
        }

        public string ExtendTitle
        {
            get => _extendTitle;
            private set => SetProperty(ref _extendTitle, value);
        }

        public bool IsEndOfContract
        {
            get => _isEndOfContract;
            private set => SetProperty(ref _isEndOfContract, value);
        }

        public bool IsRetentionButtonTextLoaded
        {
            get => _isRetentionButtonTextLoaded;
            private set => SetProperty(ref _isRetentionButtonTextLoaded, value);
        }

        public Task ExtendedTitleTask
        {
            get => _extendedTitleTask;
            private set => SetProperty(ref _extendedTitleTask, value);
        }

        public IMvxAsyncCommand AccountExtendCommand { get; private set; }

        public PostpaidBaseNumberDetailViewModel(
            IRetentionCommandFactory retentionCommandFactory,
            IGhostService ghostService,
            IProductsService productsService)
        {
            _productsService = productsService;
            _retentionCommandFactory = retentionCommandFactory;
            _ghostService = ghostService;

            InitialiseCommands();
        }

        public override void Prepare(TArgsType parameter)
        {
            // This must come before ProductDetail, because the setter's analytics event reads
            // AnalyticsViewName as the screen name.
            AnalyticsViewName = parameter.ParentAnalyticViewName;
            ProductDetail = parameter.ProductDetail;
            // A null product detail counts as not end of contract.
            IsEndOfContract = (parameter.ProductDetail as BasicProductDetails)?.IsEndOfContract ?? false;
            // Starting text, which SetExtendTitle may overwrite for end-of-contract products.
            ExtendTitle = parameter.RetentionButtonText;
        }

        public void StartSettingExtendTitle()
        {
            // Task.Run runs SetExtendTitle on a thread-pool thread, so its property setters are
            // called off the caller's thread; the task is kept so callers can observe it.
            ExtendedTitleTask = Task.Run(SetExtendTitle);
        }

        private void SendAnalyticProductInfo()
        {
            // The end date is sent as day.month.two-digit-year, or "-" when no loyalty end date is
            // set; the end-of-contract flag is sent as "True" or "False".
            AnalyticsService.TrackInfo("dashboardMobileProductInfo", new Dictionary<string, string>
            {
                { "endDate", _productDetail.Product.LoyaltyEndDate.HasValue ? $"{_productDetail.Product.LoyaltyEndDate.Value:dd.MM.yy}" : "-" },
                { "productTariff", _productDetail.Product.Name },
                { "productIsToExtend", _productDetail.IsEndOfContract.ToString() },
                { "screenName", AnalyticsViewName },
                { "convergentProductId", _productDetail.Product.ProductId }
            });
        }

        private void InitialiseCommands()
        {
            SelectCommand = new MvxAsyncCommand(async () =>
            {
                // A product without a ProductId makes the click do nothing.
                if (!string.IsNullOrEmpty(_productDetail.Product?.ProductId))
                {
                    await HandleFuncAndErrors(async () =>
                   {
                       SendAnalyticProductClicked();
                       // Awaited before navigating, so navigation starts only after the context
                       // call has completed.
                       await _productsService.SetContextForProductId(_productDetail.Product.ProductId, this);
                       await NavigationService.Navigate<ProductDashboardViewModel>();
                   });
                }
            });

            // Each execution passes whatever product is current at that moment to the retention
            // factory.
            AccountExtendCommand = new MvxAsyncCommand(() => _retentionCommandFactory.CreateRetentionGhostActionTask(_productDetail.Product, this));
        }

        private void SendAnalyticProductClicked()
        {
            AnalyticsService.TrackButtonClick("productClicked", AnalyticsViewName,
                new Dictionary<string, string>
                   {
                       {"productType", _productDetail.Product.Type.ToString()}
                   });
        }

        private async Task SetExtendTitle()
        {
            // Products not at end of contract keep the text from Prepare, and
            // IsRetentionButtonTextLoaded stays false.
            if (!IsEndOfContract)
                return;

            ExtendTitle = await _ghostService.TryCreateRetentionButtonText(ProductDetail.Product, this);
            // Set after ExtendTitle, so a listener that sees the flag already finds the fetched
            // text; if the ghost service throws, the flag is never set.
            IsRetentionButtonTextLoaded = true;
        }
    }
}
