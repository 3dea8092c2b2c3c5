/*
 * Produces retention tiles for customers whose contract end is within the retention period.
 * Consent gates the tiles as a group, NBA content is attached, and the retention processor expands
 * each tile against the user's products. Only tiles whose target product has a loyalty end date
 * within the retention period are kept. API and Telvilin failures end in an empty tile list rather
 * than an exception, and each remaining tile is wrapped in a RetentionTileViewModel through the
 * IoC provider.
 */
using RalbeFen.Api.Online.Errors;
using RalbeFen.Core.Converters.JsonConverters;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Exceptions.AppExceptions.Telvilin;
using RalbeFen.Core.Model.Discover;
using RalbeFen.Core.Model.Discover.Retention;
using RalbeFen.Core.Model.TelvilinPromotion;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Services.RemoteConfig;
using RalbeFen.Core.Services.TelvilinDocument;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Discover;
using RalbeFen.Core.ViewModel.Discover.Offers;
using RalbeFen.Core.Model;
using RalbeFen.Core.ViewModel.Discover.Processors;
using RalbeFen.Core.Utils;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Helpers;
using MvvmCross.IoC;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using RetentionTileViewModel = RalbeFen.Core.ViewModel.Discover.RetentionTileViewModel;
using RalbeFen.Core.Services.Products;

namespace RalbeFen.Core.Services.Discover
{
    public class RetentionTileService : IRetentionTileService
    {
        private readonly IOfferRetentionProcessor _offerRetentionProcessor;
        private readonly IAppRemoteConfigService _remoteConfigService;
        private readonly IMvxIoCProvider _mvxIoCProvider;
        private readonly IAnalyticsService _analyticsService;
        private readonly IDocumentService _documentService;
        private readonly IProductsService _productsService;

        public RetentionTileService(IAnalyticsService analyticsService, IDocumentService documentService, IOfferRetentionProcessor offerRetentionProcessor, IProductsService productsService, IAppRemoteConfigService remoteConfigService, IMvxIoCProvider mvxIoCProvider)
        {
            _offerRetentionProcessor = offerRetentionProcessor;
            _analyticsService = analyticsService;
            _documentService = documentService;
            _productsService = productsService;
            _remoteConfigService = remoteConfigService;
            _mvxIoCProvider = mvxIoCProvider;
        }

        /// <summary>
        /// Returns early with an empty list when no tile passes consent, so no document or product
        /// call is made.
        /// </summary>
        public async Task<IEnumerable<IOfferTileViewModel>> GetOffers(IEnumerable<BasePromotion> promotions, ConsentInfo consentInfo, BaseViewModel actualViewModel)
        {
            var retentionPromotions = GetRetentionTiles(promotions, consentInfo).ToList();
            if (!retentionPromotions.Any())
                return new List<IOfferTileViewModel>();
            // The null returned on a caught error becomes an empty list. The Select is deferred,
            // so view models are constructed each time the result is enumerated.
            return ((await GetRetentionTiles(actualViewModel, retentionPromotions)) ?? new List<RetentionTile>())
                .Select(retentionTile => _mvxIoCProvider.ConstructAndPrepareViewModel<RetentionTileViewModel, RetentionTile>(retentionTile));
        }

        private static IEnumerable<RetentionTile> GetRetentionTiles(IEnumerable<BasePromotion> promotions, ConsentInfo consentInfo)
        {
            // With no consented offer type at all the result is empty, and unlike OfferService no
            // exception is raised.
            if (!consentInfo.AllowedOfferTypes.Any())
                return new List<RetentionTile>();
            // The condition does not depend on the tile: either all retention tiles pass, when the
            // Cyrovik offer type is consented, or none do.
            var retentionPromotions = promotions.OfType<RetentionTile>().Where(offer =>
                consentInfo.AllowedOfferTypes.Contains(BusinessOfferType.Cyrovik)).ToList();
            return retentionPromotions;
        }

        /// <summary>
        /// Returns null when an API or Telvilin error is caught; the error is logged and tracked
        /// instead of being thrown.
        /// </summary>
        private async Task<IList<RetentionTile>> GetRetentionTiles(BaseViewModel viewModel,
            IEnumerable<RetentionTile> retentionPromotions)
        {
            try
            {
                var retentionTiles = (await _documentService.GetAndAssignNbaContent(retentionPromotions)).ToList();
                var retentionTilesWithTargetBusinessIdList = new List<RetentionTile>();

                // Products are fetched once and reused both by the processor and for the target
                // lookup below.
                var products = (await _productsService.GetProductsForUser(viewModel)).ToList();
                foreach (var retentionTile in retentionTiles)
                {
                    // The processor returns a sequence for each tile, so one tile can contribute
                    // several entries or none.
                    retentionTilesWithTargetBusinessIdList.AddRange(
                        _offerRetentionProcessor.Process(retentionTile, products));
                }

                var filteredTargetRetentionList = new List<RetentionTile>();
                foreach (var retentionTile in retentionTilesWithTargetBusinessIdList)
                {
                    // Checks the first product whose BusinessId equals the tile's
                    // TargetBusinessId. With no match the product is null and the tile is dropped.
                    if (CheckIfTileIsInRetention(retentionTile, products.FirstOrDefault(p => p.BusinessId == retentionTile.TargetBusinessId)))
                        filteredTargetRetentionList.Add(retentionTile);
                }

                return filteredTargetRetentionList;
            }
            catch (ApiResponseException ex)
            {
                // Only these two exception types are caught, so any other failure propagates to
                // the caller. The view name is passed as null when viewModel is null.
                Log.Exception(this, ex, nameof(GetRetentionTiles));
                _analyticsService.TrackApiException(ex, viewModel?.AnalyticsViewName);
                return null;
            }
            catch (BaseTelvilinException ex)
            {
                Log.Exception(this, ex, nameof(GetRetentionTiles));
                _analyticsService.TrackTelvilinException(ex, viewModel?.AnalyticsViewName);
                return null;
            }
        }

        /// <summary>
        /// Keeps a tile when its target product has no more days left until LoyaltyEndDate than the
        /// retention period allows.
        /// </summary>
        private bool CheckIfTileIsInRetention(RetentionTile retentionTile, Product product)
        {
            if (product == null)
            {
                return false;
            }

            // The tile's own CustomRetentionPeriod takes precedence. A null Config or null value
            // falls back to the remote-config period, cast to int.
            var retentionPeriod = retentionTile.Config?.CustomRetentionPeriod ?? (int)_remoteConfigService.RetentionPeriod();

            var days = ProductHelpers.GetDaysUntilEndOfContract(product.LoyaltyEndDate);
            // For example, with a period of 30, a contract 30 days from its end passes and one 31
            // days away does not.
            var checkIfTileIsRetention = days <= retentionPeriod;
            return checkIfTileIsRetention;
        }

    }
}
