/*
 * Search control in the dashboard header that searches the active billing account's products and
 * opens a product's dashboard when one is selected. Prepare takes the parent's analytics view name
 * from the args. Config registers the callback that runs when search items are shown or hidden.
 * The overrides supply the product list and the selection command to the generic search view
 * model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Analytics;
using RalbeFen.Core.Model.Dashboard;
using RalbeFen.Core.Services.Products;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Utils;
using RalbeFen.Core.ViewModel.Dashboard.Args;
using RalbeFen.Core.ViewModel.Utils.SearchProduct;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.SearchProduct
{
    public class DashboardSearchControlViewModel
        : SearchProductViewModel<IDashboardItemVm, DashboardSearchProductItemViewModel, DashboardSearchProductViewModel, DashboardEmptyStateItemViewModel, IDashboardArgs>, IDashboardHeaderItem
    {
        private readonly IProductsService _productsService;

        /// <summary>
        /// This stays null until Config runs, and both show and hide invoke it with ?., so before
        /// Config they do nothing.
        /// </summary>
        private Action _searchActiveChangedAction;

        public DashboardSearchControlViewModel(IProductsService productsService)
        {
            _productsService = productsService;
        }

        public override void Prepare(IDashboardArgs parameter)
        {
            AnalyticsViewName = parameter.ParentAnalyticViewName;
        }

        public void Config(Action searchActiveChangedAction)
        {
            _searchActiveChangedAction = searchActiveChangedAction;
        }

        protected override async Task<IEnumerable<Product>> GetProductsToSearch()
        {
            // Products of type NonTelco are excluded, and ToList materializes the filtered list
            // once.
            return (await _productsService.GetProductsForActiveBillingAccount(this)).Where(p => p.Type != CoreProductType.NonTelco).ToList();
        }

        protected override IMvxAsyncCommand CreateSelectCommand(BasicProductDetails productDetail)
        {
            return new MvxAsyncCommand(async () =>
                {
                    // A product or id that is null or empty makes the selection a no-op. Otherwise
                    // the click is tracked, the product becomes the service context, and the
                    // keyboard is hidden. Navigation comes last and passes no product argument, so
                    // the context has to be set first.
                    var productId = productDetail.Product?.ProductId;
                    if (!string.IsNullOrEmpty(productId))
                    {
                        SendAnalyticsProductClicked(productDetail.Product);
                        await _productsService.SetContextForProductId(productId, this);
                        PlatformUtils.HideKeyboard();
                        await NavigationService.Navigate<ProductDashboardViewModel>();
                    }
                });
        }

        protected override void HideSearchItems()
        {
            _searchActiveChangedAction?.Invoke();
        }

        protected override void ShowSearchItems()
        {
            _searchActiveChangedAction?.Invoke();
        }

        private void SendAnalyticsProductClicked(Product product)
        {
            // Tracks the click with the product type as its only extra parameter.
            AnalyticsService.TrackButtonClick("productClicked", AnalyticsViewName,
                new Dictionary<string, string>
                {
                    { "productType", product.Type.ToString() }
                });
        }
    }
}
