using RalbeFen.Core.Services.Discover;
using RalbeFen.Core.Services.DashboardOfProduct;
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

        public ProductDashboardViewModel(
            IProductDashboardService productDashboardService,
            ITaskAdapter taskAdapter,
            IBreakingNewsService breakingNewsService,
            IGiftOfferService giftOfferService,
            IGiftOfferCommandFactory giftOfferCommandFactory)
            : base(productDashboardService, taskAdapter, breakingNewsService, giftOfferService, giftOfferCommandFactory)
        {
            _productDashboardService = productDashboardService;
        }

        public void ResetActiveProduct() => _productDashboardService.ResetActiveProduct();
    }
}
