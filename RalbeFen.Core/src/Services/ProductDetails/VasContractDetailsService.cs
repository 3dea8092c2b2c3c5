/*
 * Assembles display details and a parameter list for a product with an add-on contract, taking the
 * first entry from the add-on service as the source. The details path fetches the add-ons and then
 * builds a base detail. That detail's end-of-contract flag combines the product, retention periods
 * from the ghost service and remote config. It then overlays the add-on price and the loyalty end
 * date. Each public method requests the add-on list on its own, so calling both fetches it twice.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Cache;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Dashboard;
using RalbeFen.Core.Model.Vases;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.RemoteAction;
using RalbeFen.Core.Services.RemoteConfig;
using RalbeFen.Core.Services.Vases;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Vases.Items;

namespace RalbeFen.Core.Services.ProductDetails
{
    public class VasContractDetailsService : IVasContractDetailsService
    {
        private readonly IVasesService _vasesService;
        private readonly IGhostService _ghostService;
        private readonly IAppRemoteConfigService _remoteConfigService;

        public VasContractDetailsService(IVasesService vasesService, IGhostService ghostService, IAppRemoteConfigService remoteConfigService)
        {
            _vasesService = vasesService;
            _ghostService = ghostService;
            _remoteConfigService = remoteConfigService;
        }

        public async Task<ProductDetail> GetVasContractProductDetails(Product product, BaseViewModel actualViewModel)
        {
            // The add-on list is fetched before the base detail, and the two awaits run one after
            // the other, not at the same time.
            var vases = await _vasesService.GetAllVases(product.BusinessId, actualViewModel);
            var productDetail = await GetSimpleProductDetail(product, actualViewModel);

            if (vases != null && vases.Any())
            {
                // Only the first add-on is used. With none, ContentMainValue and ContentTitle stay
                // unset, and the caption and loyalty date below are still filled.
                var vas = vases.First();
                productDetail.ContentMainValue = vas.Price;
                productDetail.ContentTitle = vas.ConstPrize;
            }

            productDetail.InfoWording = Wording.PAGE_PRODUCT_DETIAL_LOYALTY_END;
            // A missing loyalty end date shows a dash. Otherwise the date is written as a
            // two-digit day, month and year joined by dots.
            productDetail.InfoValue = product.LoyaltyEndDate == null ? "-" : $"{product.LoyaltyEndDate.Value:dd.MM.yy}";

            return productDetail;
        }

        public async Task<IList<VasParameter>> GetVasContractParameters(Product product, BaseViewModel actualViewModel)
        {
            var vases = await _vasesService.GetAllVases(product.BusinessId, actualViewModel);
            // As in the method above, a null or empty add-on list yields no parameters.
            if (vases == null || !vases.Any())
            {
                return new List<VasParameter>();
            }

            var activatedVas = vases.First();

            return GetOnlyParametersWithValue(activatedVas.Parameters);
        }

        private async Task<ProductDetail> GetSimpleProductDetail(Product product, BaseViewModel actualViewModel)
        {
            // These retention periods are used only by the end-of-contract check below.
            var retentionPeriods = await _ghostService.TryGetCustomRetentionPeriodForGhostTypesOrEmpty(actualViewModel);

            return new ProductDetail
            {
                Name = product?.MappedName,
                IsEndOfContract = ProductHelpers.IsEndOfContract(product, retentionPeriods, _remoteConfigService),
                Product = product
            };
        }

        private static IList<VasParameter> GetOnlyParametersWithValue(IEnumerable<VasParameter> parameters)
        {
            // Drops parameters whose Value is null or empty but keeps whitespace-only values. The
            // result is a new list, so callers can change it without affecting the add-on's own
            // collection.
            return parameters.Where(parameter => !string.IsNullOrEmpty(parameter.Value)).ToList();
        }
    }
}
