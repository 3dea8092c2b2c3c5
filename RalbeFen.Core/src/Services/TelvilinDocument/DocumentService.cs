/*
 * Attaches remote content to offers and promotions that carry a slug, fetching each distinct slug
 * once and concurrently. Items whose slug returns null content are removed from the returned list.
 * Items without a slug are returned unchanged, and the items themselves are modified in place.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Threading.Tasks;
using RalbeFen.Core.Model.Discover.Offers;
using RalbeFen.Core.Model.TelvilinDocument;
using RalbeFen.Core.Model.TelvilinPromotion;
using RalbeFen.Core.Sources.TelvilinDocument;
using RalbeFen.Demo;

namespace RalbeFen.Core.Services.TelvilinDocument
{
    public class DocumentService : IDocumentService
    {
        private readonly IDocumentSource _documentSource;

        public DocumentService(IDocumentSource documentSource)
        {
            _documentSource = documentSource;
        }

        public async Task<IEnumerable<Offer>> AssignRecommendationsForOffers(IEnumerable<Offer> offers)
        {
            var offersList = offers.ToList();
            // Offers with a null or empty AiFilledOfferSlugNameV2 are left out of fetching but
            // stay in offersList.
            var recommendationFilledOffers = offersList.Where(offer => !string.IsNullOrEmpty(offer.Config.AiFilledOfferSlugNameV2)).ToList();

            if (!recommendationFilledOffers.Any())
            {
                return offersList;
            }
            
            // Distinct means offers sharing a slug cost one request: offers with slugs a, a, b
            // make two calls. If any call throws, Task.WhenAll throws and the whole method fails.
            var recommendations = await Task.WhenAll(recommendationFilledOffers
                .Select(offer => offer.Config.AiFilledOfferSlugNameV2)
                .Distinct()
                .Select(async slug =>
                {
                    var recommendation = await _documentSource.GetRecommendationResponse(slug);
                    return (recommendation, slug);
                }));

            foreach (var offer in recommendationFilledOffers)
            {
                // Every slug of these offers was requested, so the lookup always finds its pair; a
                // null recommendation means the source returned nothing.
                var recommendation = recommendations.FirstOrDefault(ms => ms.slug == offer.Config.AiFilledOfferSlugNameV2).recommendation;

                if (recommendation == null)
                {
                    // Removal targets offersList while the loop iterates the separate filtered
                    // list, so enumeration is not disturbed.
                    offersList.Remove(offer);
                }
                else
                {
                    offer.Recommendations = recommendation.Content.Recommendations.Recommended.RecommendationsList;
                }
            }            
            
            return offersList;
        }

        /// <summary>
        /// Follows the same fetch-once-per-slug, remove-on-null flow as
        /// AssignRecommendationsForOffers, keyed on NbaSlug and setting NbaContent.
        /// </summary>
        public async Task<IEnumerable<TBasePromotion>> GetAndAssignNbaContent<TBasePromotion>(IEnumerable<TBasePromotion> promotions) where TBasePromotion : BasePromotion
        {
            var promotionsList = promotions.ToList();
            var nbaFilledPromotions = promotionsList.Where(offer => !string.IsNullOrEmpty(offer.NbaSlug)).ToList();
            
            if (!nbaFilledPromotions.Any())
            {
                return promotionsList;
            }
            var nbaContents = await Task.WhenAll(nbaFilledPromotions.Select(promotion => promotion.NbaSlug)
                .Distinct()
                .Select(async slug =>
                {
                    var content = await _documentSource.GetNbaContent(slug);
                    return (content, slug);
                }));
            
            foreach (var promotion in nbaFilledPromotions)
            {
                var nbaContent = nbaContents.FirstOrDefault(ms => ms.slug == promotion.NbaSlug).content;

                if (nbaContent == null)
                {
                    // The returned list keeps the original order minus promotions whose content
                    // came back null.
                    promotionsList.Remove(promotion);
                }
                else
                {
                    promotion.NbaContent = nbaContent;
                }
            }            
            
            return promotionsList;
        }

        public Task<RecommendationResponse> GetRecommendationResponse(string slugName)
        {
            return _documentSource.GetRecommendationResponse(slugName);
        }
    }
}
