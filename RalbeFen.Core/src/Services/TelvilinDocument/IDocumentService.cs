/*
 * Declares how recommendation documents are fetched by slug name and how their content is attached
 * to offers and promotions.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Core.Model.Discover.Offers;
using RalbeFen.Core.Model.TelvilinDocument;
using RalbeFen.Core.Model.TelvilinPromotion;

namespace RalbeFen.Core.Services.TelvilinDocument
{
    public interface IDocumentService
    {
        Task<RecommendationResponse> GetRecommendationResponse(string slugName);
        Task<IEnumerable<Offer>> AssignRecommendationsForOffers(IEnumerable<Offer> offers);
        /// <summary>
        /// This is generic over any BasePromotion subtype, so callers get back their own promotion
        /// type without casting.
        /// </summary>
        Task<IEnumerable<TBasePromotion>> GetAndAssignNbaContent<TBasePromotion>(IEnumerable<TBasePromotion> promotions) where TBasePromotion : BasePromotion;
    }
}
