/*
 * Supplies the items for the navigation and details sections of a fix product dashboard. Both
 * public methods first require that the active user has an active product flagged as fix, and
 * throw otherwise. The details path loads services with their addons. For product types that have
 * VAS it also loads the VAS list and keeps only the active ones. It then hands both to the details
 * factory together with the view model's analytics name.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Collections.Generic;
using RalbeFen.Api.Online.Model.Services;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Exceptions.AppExceptions.BillingAccountsAndProducts;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Vases;
using RalbeFen.Core.Services.DashboardOfProduct.Factories.Fix;
using RalbeFen.Core.Services.Fix;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Services.Vases;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Dashboard.Items;
using RalbeFen.Core.ViewModel.Vases.Items;

namespace RalbeFen.Core.Services.DashboardOfProduct
{
    public class FixProductDashboardService : IFixProductDashboardService
    {
        private readonly IFixProductDashboardFactory _fixProductDashboardFactory;
        private readonly IUserService _userService;
        private readonly IServicesFixService _servicesFixService;
        private readonly IFixDetailsFactory _detailsFactory;
        private readonly IVasesFixService _vasesFixService;

        /// <summary>
        /// Evaluated on each access from the current active product, so it follows a product
        /// change. It is read only after the guard has confirmed an active product.
        /// </summary>
        private bool IsMagnum =>
            _userService.ActiveUser.ActiveProduct.Type == CoreProductType.Magnum;

        public FixProductDashboardService(IFixProductDashboardFactory fixProductDashboardFactory,
            IUserService userService,
            IServicesFixService servicesFixService,
            IFixDetailsFactory detailsFactory,
            IVasesFixService vasesFixService)
        {
            _fixProductDashboardFactory = fixProductDashboardFactory;
            _userService = userService;
            _servicesFixService = servicesFixService;
            _detailsFactory = detailsFactory;
            _vasesFixService = vasesFixService;
        }

        public IList<IDashboardItem> GetActiveProductNavigationSectionItems()
        {
            ThrowExceptionIfNoActiveFixProduct();

            List<IDashboardItem> items = new List<IDashboardItem>();
            // Only Neostrada and Video add a password item. Any other fix type falls through and
            // gets an empty list, not an exception.
            switch (_userService.ActiveUser.ActiveProduct.Type)
            {
                case CoreProductType.Neostrada:
                    items.Add(_fixProductDashboardFactory.CreateNavigateToNeostradaPasswordItem());
                    break;

                case CoreProductType.Video:
                    items.Add(_fixProductDashboardFactory.CreateNavigateToTvPasswordItem());
                    break;
            }

            return items;
        }

        public async Task<IList<IDashboardItem>> GetDetailsItems(BaseViewModel actualViewModel)
        {
            ThrowExceptionIfNoActiveFixProduct();

            // Services are loaded before the VAS request data is built, and the view model is
            // passed on to the service call.
            IList<ServiceWithAddons> servicesWithAddons = await _servicesFixService.GetFixCustomerServicesWithAllAddons(
                IsMagnum,
                actualViewModel);

            var vasRequestData = new VasRequestData
            {
                Msisdn = _userService.ActiveUser.ActiveProduct.BusinessId,
                FixCrm = _userService.ActiveUser.ActiveProduct.FixCrmId,
                Type = _userService.ActiveUser.ActiveProduct.Type
            };

            // Starts empty so that product types without VAS skip the second call and still reach
            // the factory with an empty list.
            IList<VasItem> vases = new List<VasItem>();
            if (VasHelper.IsProductHasVases(_userService.ActiveUser.ActiveProduct.Type))
            {
                vases = await _vasesFixService.GetVasesByCategory(vasRequestData, actualViewModel);
            } 

            // Inactive VAS are dropped here, so the factory sees only those with IsActive set.
            var activeVases = vases.Where(v => v.IsActive).ToList();

            return _detailsFactory.CreateFixDetails(servicesWithAddons, activeVases, actualViewModel.AnalyticsViewName)
                .ToList();
        }

        /// <summary>
        /// Throws when there is no active user, no active product, or a product that is not fix.
        /// The exception gets the product type, or null when there is no product.
        /// </summary>
        private void ThrowExceptionIfNoActiveFixProduct()
        {
            Product activeProduct = _userService.ActiveUser?.ActiveProduct;
            if (activeProduct == null || !activeProduct.IsFixProduct)
            {
                throw new NoActiveFixProductException(activeProduct?.Type);
            }
        }
    }
}
