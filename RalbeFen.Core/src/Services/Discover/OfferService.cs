/*
 * Builds the offer tiles a user may see. Promotions are narrowed to Offer items, enriched with NBA
 * content and recommendations by the document service, filled in by the fillable-items factory,
 * filtered by consented offer type and turned into view models. Offers that name a recommendation
 * slug are replaced by the offers created from that slug's recommendation response, with the
 * responses fetched concurrently. The whole list is then sorted by descending Priority, and
 * GetOfferById runs this same pipeline and searches its output.
 */
using RalbeFen.Api.Online.Cache;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Exceptions.AppExceptions.Promotions;
using RalbeFen.Core.Model.Discover;
using RalbeFen.Core.Model.Discover.Offers;
using Offer = RalbeFen.Core.Model.Discover.Offers.Offer;
using RalbeFen.Core.Model.TelvilinPromotion;
using RalbeFen.Core.Services.Consents;
using RalbeFen.Core.Services.Discover.Factories;
using RalbeFen.Core.Services.TelvilinPromotion;
using RalbeFen.Core.Services.TelvilinDocument;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Discover.Factories;
using RalbeFen.Core.ViewModel.Discover.Offers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace RalbeFen.Core.Services.Discover
{
    public class OfferService : IOfferService
    {
        private readonly IPromotionService _promotionService;
        private readonly IConsentsService _consentsService;
        private readonly IDocumentService _documentService;
        private readonly IOfferFactory _offerFactory;
        private readonly IFillableOfferItemsFactory _fillableOfferItemsFactory;

        public OfferService(IPromotionService promotionService,
            IConsentsService consentsService,
            IDocumentService documentService,
            IOfferFactory offerFactory,
            IFillableOfferItemsFactory fillableOfferItemsFactory)
        {
            _promotionService = promotionService;
            _consentsService = consentsService;
            _documentService = documentService;
            _offerFactory = offerFactory;
            _fillableOfferItemsFactory = fillableOfferItemsFactory;
        }

        /// <summary>
        /// Throws ConsentsNotGivenException before any document call when the user has consented to
        /// no offer type at all.
        /// </summary>
        public async Task<IEnumerable<IOfferTileViewModel>> GetOffers(IEnumerable<BasePromotion> promotions, ConsentInfo consentInfo, BaseViewModel viewModel)
        {
            if (!consentInfo.AllowedOfferTypes.Any())
                throw new ConsentsNotGivenException();

            var offers = promotions.OfType<Offer>();
            var offersWithNbaContent = await _documentService.GetAndAssignNbaContent(offers);
            offersWithNbaContent = await _documentService.AssignRecommendationsForOffers(offersWithNbaContent);
            offersWithNbaContent = _fillableOfferItemsFactory.Process(offersWithNbaContent);
            // This Select is deferred: CreateConfiguredOffer runs once per offer when
            // AddRecommendedOffers materialises the sequence. Offers whose Config.Type is not
            // among the allowed types never get a view model.
            var createConfiguredOfferList = offersWithNbaContent.Where(offer => consentInfo.AllowedOfferTypes.Contains(offer.Config.Type)).Select(_offerFactory.CreateConfiguredOffer);
            return (await AddRecommendedOffers(createConfiguredOfferList)).OrderByDescending(o => o.Priority);
        }

        public async Task<BaseOfferViewModel> GetOfferById(Guid id, BaseViewModel viewModel, string businessId = "")
        {
            var consentInfo = await _consentsService.GetConsentInfo(viewModel);
            var getPromotions = await _promotionService.GetPromotions(true, viewModel);
            // Rebuilds the full offer list for every lookup, and a ConsentsNotGivenException from
            // GetOffers propagates unchanged.
            var offersViewModels = (await GetOffers(getPromotions, consentInfo, viewModel)).ToList();
            // An empty businessId matches any offer. Otherwise the offer's BusinessId must equal
            // it, so a view model with a null Offer matches only when businessId is empty.
            var offer = offersViewModels.OfType<BaseOfferViewModel>().FirstOrDefault(offer =>
                offer.Id == id && (string.IsNullOrEmpty(businessId) || businessId == offer.Offer?.BusinessId));
            return offer ?? throw new PromotionNotFoundException(OfferType.Offer, id);
        }

        private async Task<IEnumerable<IOfferViewModel>> AddRecommendedOffers(IEnumerable<IOfferViewModel> offerViewModels)
        {
            var offerViewModelsList = offerViewModels.ToList();
            var recommendationOfferViewModels = GetRecommendationOfferViewModelsForConfiguration(offerViewModelsList).ToList();

            // Each recommendation-configured view model is removed, so only the offers built from
            // its recommendation response appear in its place.
            recommendationOfferViewModels.ForEach(viewModel => offerViewModelsList.Remove(viewModel));

            List<Task<IEnumerable<IOfferViewModel>>> getAndCreateRecommendedOffersTasks = recommendationOfferViewModels
                .Select(GetAndCreateRecommendedOffersFromViewModel).ToList();

            // All recommendation requests run concurrently, and if any of them fails, WhenAll
            // throws and the whole list fails. After that, Result does not block, and the created
            // offers are appended in the order of the recommendation view models.
            await Task.WhenAll(getAndCreateRecommendedOffersTasks);
            getAndCreateRecommendedOffersTasks.Select(task => task.Result).ToList().ForEach(offerViewModelsList.AddRange);

            return offerViewModelsList;
        }

        private async Task<IEnumerable<IOfferViewModel>> GetAndCreateRecommendedOffersFromViewModel(IOfferViewModel recommendationOfferViewModel)
        {
            var recommendationOffer = recommendationOfferViewModel.Offer;
            var recommendationResponse = await _documentService.GetRecommendationResponse(recommendationOffer.Config.RecommendationSlugNameV2);
            return _offerFactory.CreateRecommendedOffers(recommendationResponse, recommendationOffer).ToList();
        }

        private static IEnumerable<IOfferViewModel> GetRecommendationOfferViewModelsForConfiguration(
            IEnumerable<IOfferViewModel> offerViewModelsList)
        {
            // Nulls at any level are skipped. ToList yields a separate list, so removing entries
            // from offerViewModelsList while iterating this list does not modify the collection
            // being enumerated.
            return offerViewModelsList.Where(o => !string.IsNullOrEmpty(o?.Offer?.Config?.RecommendationSlugNameV2)).ToList();
        }
    }
}
