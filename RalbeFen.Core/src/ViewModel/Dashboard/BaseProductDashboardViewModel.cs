/*
 * Supplies the sectioned dashboard with product-specific sections and records which product it was
 * opened for. Navigation passes the product id as a string to Prepare, which stores it in
 * ProductId for subclasses. The sections themselves come from the product dashboard service and
 * are keyed only by the analytics view name.
 */
using RalbeFen.Core.Services.Discover;
using RalbeFen.Core.Services.DashboardOfProduct;
using RalbeFen.Core.Services.RemoteAction;
using RalbeFen.Core.ViewModel.Dashboard.Items;
using RalbeFen.Core.ViewModel.Discover.Factories;
using RalbeFen.Utils.Interfaces;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel.Dashboard;

public class BaseProductDashboardViewModel : BaseSectionedDashboardViewModel, IMvxViewModel<string>
{
    private readonly IProductDashboardService _productDashboardService;

    protected string ProductId;

    protected BaseProductDashboardViewModel(
        IProductDashboardService productDashboardService,
        ITaskAdapter taskAdapter,
        IBreakingNewsService breakingNewsService,
        IGiftOfferService giftOfferService,
        IGiftOfferCommandFactory giftOfferCommandFactory)
        : base(taskAdapter, breakingNewsService, giftOfferService, giftOfferCommandFactory)
    {
        _productDashboardService = productDashboardService;
    }

    /// <summary>
    /// The base class calls this while creating dashboard items. The service receives the analytics
    /// view name, not ProductId.
    /// </summary>
    protected override IList<IDashboardSection> GetItems() => _productDashboardService.GetDashboardItemsAndSections(AnalyticsViewName);

    public void Prepare(string productId) => ProductId = productId;
}
