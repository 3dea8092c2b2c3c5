/*
 * Returns the first shop offer whose type the user's consents allow, wrapped in an Attempt.
 * Consent info is read with the NoCache strategy, offers come from the shop offer source and are
 * filtered by the allowed types, and errors are reported to analytics rather than thrown to the
 * caller.
 */
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Cache;
using RalbeFen.Core.Model.Shop;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Services.Consents;
using RalbeFen.Core.Sources.Shop;
using RalbeFen.Core.Utils;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.Services.Shop
{
    public class ShopOfferService : IShopOfferService
    {
        private readonly IConsentsService _consentsService;
        private readonly IAnalyticsService _analyticsService;
        private readonly IShopOfferSource _shopOfferSource;

        public ShopOfferService(IConsentsService consentsService, IAnalyticsService analyticsService,
            IShopOfferSource shopOfferSource)
        {
            _consentsService = consentsService;
            _analyticsService = analyticsService;
            _shopOfferSource = shopOfferSource;
        }

        public async Task<Attempt<ShopOffer>> TryGetDefaultShopOffer(BaseViewModel actualViewModel)
        {
            try
            {
                // FirstOrDefault takes the first allowed offer in the order the source returns
                // them. If there is none, the result is an empty Attempt.
                var offer = (await GetShopOffers(actualViewModel)).FirstOrDefault();
                return offer == null ? new Attempt<ShopOffer>() : new Attempt<ShopOffer>(offer);
            }
            catch (System.Exception exception)
            {
                // Any exception, including one from the consents service or the offer source, is
                // tracked under the view's analytics name and becomes an empty Attempt.
                _analyticsService.TrackException(exception, actualViewModel.AnalyticsViewName);
                return new Attempt<ShopOffer>();
            }
        }

        private async Task<System.Collections.Generic.IEnumerable<ShopOffer>> GetShopOffers(BaseViewModel actualViewModel)
        {
            var consentInfo = await _consentsService.GetConsentInfo(actualViewModel, DataStrategy.NoCache);

            // When no offer type is allowed, the offer source is not called at all.
            if (!consentInfo.AllowedOfferTypes.Any())
            {
                return new System.Collections.Generic.List<ShopOffer>();
            }

            var offers = await _shopOfferSource.GetShopOffers(actualViewModel);
            // The filter is lazy and runs when the caller enumerates it, which here is the
            // FirstOrDefault inside TryGetDefaultShopOffer's try block.
            return offers.Where(offer => consentInfo.AllowedOfferTypes.Contains(offer.Config.Type));
        }
    }
}
