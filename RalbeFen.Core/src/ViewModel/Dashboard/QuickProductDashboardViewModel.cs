/*
 * Adds nothing to BaseProductDashboardViewModel: it forwards its five services to the base
 * constructor unchanged. All of its behaviour is therefore the base class's, reached through this
 * distinct type.
 */
using RalbeFen.Core.Services.Discover;
using RalbeFen.Core.Services.DashboardOfProduct;
using RalbeFen.Core.Services.RemoteAction;
using RalbeFen.Core.ViewModel.Discover.Factories;
using RalbeFen.Utils.Interfaces;

namespace RalbeFen.Core.ViewModel.Dashboard
{
    /// <summary>
    /// Product dashboard after quick login; the product service builds the quick sections.
    /// </summary>
    public class QuickProductDashboardViewModel : BaseProductDashboardViewModel
    {
        public QuickProductDashboardViewModel(
            IProductDashboardService productDashboardService,
            ITaskAdapter taskAdapter,
            IBreakingNewsService breakingNewsService,
            IGiftOfferService giftOfferService,
            IGiftOfferCommandFactory giftOfferCommandFactory)
            : base(productDashboardService, taskAdapter, breakingNewsService, giftOfferService, giftOfferCommandFactory)
        {
        }
    }
}
