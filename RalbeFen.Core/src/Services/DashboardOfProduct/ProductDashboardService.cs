/*
 * Chooses which product dashboard to build for the active product, supplies its title, and can
 * clear the active product. Building first sends analytics about the product. It then asks the
 * factory for the postpaid, quick-postpaid or fix section list and materializes it with ToList,
 * which is when the section view models are constructed. An active product that is neither
 * postpaid nor fix is rejected with an exception.
 */
using System.Collections.Generic;
using System.Linq;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Exceptions.AppExceptions;
using RalbeFen.Core.Model;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Services.DashboardOfProduct.Factories;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.ViewModel.Dashboard.Items;

namespace RalbeFen.Core.Services.DashboardOfProduct
{
    public class ProductDashboardService : IProductDashboardService
    {
        private readonly IUserService _userService;
        private readonly IProductDashboardFactory _productDashboardFactory;
        private readonly IAnalyticsService _analyticsService;

        public ProductDashboardService(IUserService userService,
            IProductDashboardFactory productDashboardFactory,
            IAnalyticsService analyticsService)
        {
            _userService = userService;
            _productDashboardFactory = productDashboardFactory;
            _analyticsService = analyticsService;
        }

        public IList<IDashboardSection> GetDashboardItemsAndSections(string parentAnalyticsViewName)
        {
            // Postpaid is tested before fix, so a product with both flags gets the postpaid
            // dashboard. An AUTO login goes through the quick variant, which adds the full-login
            // prompt section.
            if (_userService.ActiveUser.ActiveProduct.IsPostpaid)
            {
                // Analytics are sent only on the supported paths, and before the sections are
                // built.
                SendAnalyticDashboardProductInfo(parentAnalyticsViewName);

                return _userService.ActiveUser.LoginType == LoginType.AUTO
                    ? _productDashboardFactory.CreateQuickPostpaidProductDashboardSections(parentAnalyticsViewName).ToList()
                    : _productDashboardFactory.CreatePostpaidProductDashboardSections(parentAnalyticsViewName).ToList();
            }

            if (_userService.ActiveUser.ActiveProduct.IsFixProduct)
            {
                SendAnalyticDashboardProductInfo(parentAnalyticsViewName);
                return _productDashboardFactory.CreateFixProductDashboardSections(parentAnalyticsViewName).ToList();
            }

            throw new NotSupportedByProductDashboardException(_userService.ActiveUser.ActiveProduct?.Type);
        }

        /// <summary>
        /// Fix and postpaid products share one title. Other products throw, matching the set
        /// accepted by GetDashboardItemsAndSections.
        /// </summary>
        public string GetProductDashboardTitle(Product product)
        {
            if (product.IsFixProduct || product.IsPostpaid)
            {
                return Wording.PAGE_PRODUCT_DASHBOARD_DETAILS_TITLE;
            }

            throw new NotSupportedByProductDashboardException(product.Type);
        }

        /// <summary>
        /// Does nothing when there is no active user. After clearing, the guards in the fix and
        /// postpaid dashboard services throw until a product is set again.
        /// </summary>
        public void ResetActiveProduct()
        {
            if (_userService?.ActiveUser != null)
            {
                _userService.ActiveUser.ActiveProduct = null;
            }
        }

        private void SendAnalyticDashboardProductInfo(string parentAnalyticName)
        {
            // endDate is the loyalty end date as two-digit day, month and year separated by dots,
            // or "-" when there is none.
            _analyticsService.TrackInfo("dashboardProductInfo", new Dictionary<string, string>{
                {"endDate", _userService.ActiveUser.ActiveProduct.LoyaltyEndDate.HasValue 
                    ? $"{_userService.ActiveUser.ActiveProduct.LoyaltyEndDate.Value:dd.MM.yy}" 
                    : "-"},
                {"productType", _userService.ActiveUser.ActiveProduct.Type.ToString()},
                {"screenName", parentAnalyticName},
                {"convergentProductId", _userService.ActiveUser.ActiveProduct.ProductId}
            });
            
            // The business id is sent as a separate event under its own key, with the same screen
            // name.
            _analyticsService.TrackBusinessId(
                _userService.ActiveUser.ActiveProduct.BusinessId, 
                "dashboardProductBusinessId", 
                parentAnalyticName);
        }
    }
}
