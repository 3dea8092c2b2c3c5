/*
 * Builds the dashboard item list for the active Fix product. The list has a package section of VAS
 * navigation items, followed by a devices section of add-on names for products that are not
 * stationary. CreateFixDetails looks up the service record for the active product, either as a
 * standalone service or as a dependent of a multi-product service, and PrepareFixDetails lazily
 * yields the items from it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RalbeFen.Api.Online.Model.Services;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.ViewModel.Dashboard.Items;
using RalbeFen.Core.ViewModel.Dashboard.Items.ProductDashboard;
using RalbeFen.Core.ViewModel.Vases.Items;
using RalbeFen.Core.Sources.Vases.Factory;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Resources;
using BaseVasItem = RalbeFen.Core.ViewModel.Vases.Items.BaseVasItem;

namespace RalbeFen.Core.Services.DashboardOfProduct.Factories.Fix
{
    public class FixDetailsFactory : IFixDetailsFactory
    {
        private readonly IVasesFactory _vasesFactory;
        private readonly IUserService _userService;

        public FixDetailsFactory(IVasesFactory vasesFactory, IUserService userService)
        {
            _vasesFactory = vasesFactory;
            _userService = userService;
        }

        public IEnumerable<IDashboardItem> CreateFixDetails(IList<ServiceWithAddons> servicesWithAddons, IList<VasItem> vasItems, string analyticsViewName)
        {
            var relatedFix = _userService.ActiveUser.ActiveProduct;

            // Only BaseVasItem entries are kept, and their commands are bound to the active
            // product's ids and type.
            var vases = _vasesFactory.InitializeVasesCommands(vasItems.OfType<BaseVasItem>().ToList(), relatedFix.BusinessId, relatedFix.FixCrmId, relatedFix.Type, relatedFix.MobileCrmId, analyticsViewName).ToList();
            // Standalone match: the first non-multi-product service whose type and designation
            // number equal the active product's.
            var selectedServiceWithAddons = servicesWithAddons.FirstOrDefault(z => !z.IsMultiProduct && z.ProductType.ToCoreProductType() == relatedFix.Type && z.DesignationNumber == relatedFix.ProductId);
            // Fallback match, searched among the dependent services of multi-product services;
            // multi-products with no dependents are skipped.
            var selectedDependendServiceFromMultiProduct = servicesWithAddons
                .Where(x => x.IsMultiProduct && x.DependentServices != null)
                .SelectMany(x => x.DependentServices.Where(z=> z.ProductType.ToCoreProductType() == relatedFix.Type && z.DesignationNumber == relatedFix.ProductId)).FirstOrDefault();

            return PrepareFixDetails(vases, selectedServiceWithAddons, selectedDependendServiceFromMultiProduct, !relatedFix.IsStationary);
        }

        /// <summary>
        /// An iterator, so no item is built until the result is enumerated. The package header
        /// appears only when there is at least one VAS item.
        /// </summary>
        static IEnumerable<IDashboardItem> PrepareFixDetails(List<BaseVasItem> vasItems, ServiceWithAddons serviceWithAddons, DependentService dependentService, bool withAddons = false)
        {
            if (vasItems.Any())
            {
                yield return new ProductProductDashboardHeaderItemViewModel(Wording.PAGE_DASHBOARD_DETAILS_FIX_HEADER_PACKAGE);

                foreach (var vasCommand in vasItems)
                {
                    yield return new SimpleNavigationItemViewModel
                    {
                        Title = vasCommand.Title,
                        Command = vasCommand.Command
                    };
                }
            }

            // Stationary products stop after the package section; all others get the devices
            // header, even when no add-ons are found.
            if (!withAddons)
            {
                yield break;
            }

            yield return new ProductProductDashboardHeaderItemViewModel(Wording.PAGE_DASHBOARD_DETAILS_FIX_HEADER_DEVICES);

            // A standalone match wins even when its DependentServices is null; in that case the
            // multi-product match is ignored and no add-ons follow the header.
            var dependentServices = serviceWithAddons != null ? serviceWithAddons.DependentServices : dependentService?.DependentServices;

            if (dependentServices == null)
            {
                yield break;
            }

            foreach (var addon in dependentServices)
            {
                yield return new SimpleItemViewModel
                {
                    Title = addon.Name
                };
            }
        }
    }
}
