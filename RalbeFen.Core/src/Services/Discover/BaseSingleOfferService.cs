/*
 * Builds at most one offer tile for a derived offer type. TryGetOffer calls GetOffers, takes the
 * first result and hands it to the subclass's CreateViewModel. GetOffers reads the user's consents
 * and returns nothing if no offer type is allowed. Otherwise it fetches promotions of type TOffer,
 * keeps those whose business type is allowed, has the document service attach NBA content, and
 * drops offers whose text fill fails. An exception anywhere on this path, including in
 * CreateViewModel, is tracked and reported as no offer found.
 */
using RalbeFen.Api.Online.Cache;
using RalbeFen.Core.Model.Discover;
using RalbeFen.Core.Model.Discover.Base;
using RalbeFen.Core.Model.TelvilinPromotion;
using RalbeFen.Core.Model.TelvilinDocument;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Services.Consents;
using RalbeFen.Core.Services.TelvilinPromotion;
using RalbeFen.Core.Services.TelvilinDocument;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Discover.Offers;
using RalbeFen.Core.ViewModel.Discover.Processors;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace RalbeFen.Core.Services.Discover
{
    public abstract class BaseSingleOfferService<TOffer, TConfigType, TViewModel> : ISingleOfferService<TOffer>
        where TOffer : BasePromotion<TConfigType>
        where TConfigType : BaseOfferConfig
        where TViewModel : IOfferTileViewModel
    {
        private readonly IOfferItemTextProcessor<NbaContent> _offerItemTextProcessor;
        private readonly IPromotionService _promotionService;
        private readonly IAnalyticsService _analyticsService;
        private readonly IConsentsService _consentsService;
        private readonly IDocumentService _documentService;

        protected BaseSingleOfferService(
            IPromotionService promotionService,
            IAnalyticsService analyticsService,
            IConsentsService consentsService,
            IDocumentService documentService,
            IOfferItemTextProcessor<NbaContent> offerItemTextProcessor)
        {
            _promotionService = promotionService;
            _analyticsService = analyticsService;
            _consentsService = consentsService;
            _documentService = documentService;
            _offerItemTextProcessor = offerItemTextProcessor;
        }

        /// <summary>
        /// Never throws: errors are tracked under the view's analytics name and reported as
        /// unavailable. Only the first matching offer is used.
        /// </summary>
        public async Task<(bool offerFound, IOfferTileViewModel viewModel)> TryGetOffer(bool includeHiddenByConfig, BaseViewModel actualViewModel)
        {
            try
            {
                // FirstOrDefault takes the first offer in the order the promotion service
                // returned, after filtering; an empty result gives null and so (false, null).
                TOffer offer = (await GetOffers(includeHiddenByConfig, actualViewModel)).FirstOrDefault();

                return offer == null
                    ? (false, null)
                    : (true, CreateViewModel(offer));
            }
            catch (Exception ex)
            {
                // The exception is logged under the calling view's analytics name, so failures in
                // consents, promotions, documents or CreateViewModel all end up here.
                _analyticsService.TrackException(ex, actualViewModel.AnalyticsViewName);
                return (false, null);
            }
        }

        private async Task<IEnumerable<TOffer>> GetOffers(bool includeHiddenByConfig, BaseViewModel actualViewModel)
        {
            // Consents are read first because they decide both whether the promotion service is
            // called at all and which offer types survive.
            ConsentInfo consentInfo = await _consentsService.GetConsentInfo(actualViewModel);

            // No consents means no offers, without calling the promotion service.
            if (!consentInfo.AllowedOfferTypes.Any())
            {
                return new List<TOffer>();
            }

            // Consent filtering happens before NBA content is requested, so the document service
            // only gets offers the user allowed.
            var offers = (await _promotionService.GetPromotionsOfType<TOffer>(includeHiddenByConfig, actualViewModel))
                .Where(offer => consentInfo.AllowedOfferTypes.Contains(offer.BusinessOfferType))
                .ToList();

            var nbaFilledOffers = (await _documentService.GetAndAssignNbaContent(offers)).ToList();

            // Offers with no NBA content are kept; offers with content are kept only if filling
            // their text succeeds.
            return nbaFilledOffers
                .Where(tile => tile.NbaContent == null || _offerItemTextProcessor.FillTextProperties(tile.Config, tile.NbaContent))
                .ToList();
        }

        /// <summary>
        /// Subclasses map one filtered, NBA-filled offer to their tile; TryGetOffer calls this only
        /// with a non-null offer.
        /// </summary>
        protected abstract TViewModel CreateViewModel(TOffer offer);
    }
}
