/*
 * Supplies the usage, entertainment and navigation items of a postpaid product dashboard. Each
 * public method first checks that the active user's active product is postpaid. It then fetches
 * data where needed, passing the view model to the data calls, and leaves item creation to the
 * postpaid dashboard factory.
 */
using System.Threading.Tasks;
using System.Collections.Generic;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Exceptions.AppExceptions.BillingAccountsAndProducts;
using RalbeFen.Core.Exceptions.AppExceptions;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Usages;
using RalbeFen.Core.Services.DashboardOfProduct.Factories.Postpaid;
using RalbeFen.Core.Services.Usages.Postpaid;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Services.Vases;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Dashboard.Items;

namespace RalbeFen.Core.Services.DashboardOfProduct
{
    public class PostpaidProductDashboardService : IPostpaidProductDashboardService
    {
        private readonly IUsagesService _usagesService;
        private readonly IUserService _userService;
        private readonly IVasesService _vasesService;
        private readonly IPostpaidProductDashboardFactory _postpaidProductDashboardFactory;

        public PostpaidProductDashboardService(IUsagesService usagesService,
            IUserService userService,
            IPostpaidProductDashboardFactory postpaidProductDashboardFactory,
            IVasesService vasesService)
        {
            _usagesService = usagesService;
            _userService = userService;
            _postpaidProductDashboardFactory = postpaidProductDashboardFactory;
            _vasesService = vasesService;
        }

        /// <summary>
        /// Usages are loaded for the active product. The same product and the view model's
        /// analytics name then go to the factory.
        /// </summary>
        public async Task<IList<IDashboardItem>> GetActiveProductUsageSectionItems(
            BaseViewModel actualViewModel)
        {
            ThrowExceptionIfNoActivePostpaidProduct();

            IList<Bucket> usages = await _usagesService.GetProductUsages(_userService.ActiveUser.ActiveProduct,
                actualViewModel);

            return _postpaidProductDashboardFactory.CreateUsageItems(
                usages,
                _userService.ActiveUser.ActiveProduct,
                actualViewModel.AnalyticsViewName);
        }

        public async Task<IList<IDashboardItem>> GetActiveProductEntertainmentSectionItems(
            BaseViewModel actualViewModel)
        {
            ThrowExceptionIfNoActivePostpaidProduct();

            // Loads the active OTT VAS items for the current postpaid product; the factory turns
            // them into entertainment items.
            var vasItems = await _vasesService.GetActiveOttVasItemsForCurrentPostpaid(
                actualViewModel);

            return _postpaidProductDashboardFactory.CreateEntertainmentItems(vasItems);
        }

        public IList<IDashboardItem> GetActiveProductNavigationSectionItems()
        {
            ThrowExceptionIfNoActivePostpaidProduct();

            List<IDashboardItem> items = new List<IDashboardItem>();
            // The PUK code item appears only for non-AUTO logins, so a quick login gets an empty
            // list.
            if (_userService.ActiveUser.LoginType != LoginType.AUTO)
            {
                items.Add(_postpaidProductDashboardFactory.CreateNavigateToPukCodeItem());
            }

            return items;
        }

        /// <summary>
        /// Throws when there is no active user, no active product, or a product that is not
        /// postpaid. The exception argument is the type as a string, or null when there is no
        /// product.
        /// </summary>
        private void ThrowExceptionIfNoActivePostpaidProduct()
        {
            Product activeProduct = _userService.ActiveUser?.ActiveProduct;
            if (activeProduct == null || !activeProduct.IsPostpaid)
            {
                throw new NoActivePostpaidProductException(activeProduct?.Type.ToString());
            }
        }
    }
}
