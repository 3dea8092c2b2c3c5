using RalbeFen.Core.Services.Discover;
using RalbeFen.Core.Services.DashboardOfProduct;
using RalbeFen.Core.Services.Products;
using RalbeFen.Core.Services.RemoteAction;
using RalbeFen.Core.ViewModel.Discover.Factories;
using RalbeFen.Utils.Interfaces;

namespace RalbeFen.Core.ViewModel.Dashboard
{
    /// <summary>
    /// Dashboard of one product; the product service builds its sections.
    /// </summary>
    public class ProductDashboardViewModel : BaseProductDashboardViewModel
    {
        private readonly IProductDashboardService _productDashboardService;
        private readonly IProductsService _productsService;

        public ProductDashboardViewModel(
            IProductDashboardService productDashboardService,
            IProductsService productsService,
            ITaskAdapter taskAdapter,
            IBreakingNewsService breakingNewsService,
            IGiftOfferService giftOfferService,
            IGiftOfferCommandFactory giftOfferCommandFactory)
            : base(productDashboardService, taskAdapter, breakingNewsService, giftOfferService, giftOfferCommandFactory)
        {
            _productDashboardService = productDashboardService;
            _productsService = productsService;
        }

        protected override async Task TryInitializeDashboard()
        {
            // A link (dashboard_detail) opens this with the product's id: its context is set first,
            // as a tap on the product does; with no id the context stays as the tap set it.
            await _productsService.SetContextForProductId(ProductId, this);
            await base.TryInitializeDashboard();
        }

        public void ResetActiveProduct() => _productDashboardService.ResetActiveProduct();
    }
}
