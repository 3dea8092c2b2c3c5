/*
 * Finds the gift offers the active user may see and the postpaid products a gift can be activated
 * on. Offers come from the gift offers source, filtered by the offer types allowed in the consent
 * info. An empty allowed list yields no offers at all. A product qualifies only if it is postpaid
 * and its business id is a key of the gift's ActivationHashesForBusinessIds map; each qualifying
 * product is wrapped with its formatted phone number as the name. The same map is read in reverse
 * to find which product a gift was activated on.
 */
#nullable enable
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Cache;
using RalbeFen.Core.Exceptions.AppExceptions;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Exceptions.AppExceptions.BillingAccountsAndProducts;
using RalbeFen.Core.Exceptions.AppExceptions.Promotions;
using RalbeFen.Core.Exceptions.AppExceptions.Promotions.GiftOffers;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Discover;
using RalbeFen.Core.Model.Discover.GiftOffers;
using RalbeFen.Core.Model.Vases;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Services.Consents;
using RalbeFen.Core.Services.Products;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Sources.Gifts;
using RalbeFen.Core.Sources.Vases;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Discover.Offers;
using MvvmCross.IoC;

namespace RalbeFen.Core.Services.Discover
{
    public class GiftOfferService : IGiftOfferService
    {
        private readonly IUserService _userService;
        private readonly IGiftOffersSource _giftOffersSource;
        private readonly IProductsService _productsService;
        private readonly IAnalyticsService _analyticsService;
        private readonly IConsentsService _consentsService;
        private readonly IMvxIoCProvider _mvxIoCProvider;
        
        public GiftOfferService(IUserService userService, IGiftOffersSource giftOffersSource, IProductsService productsService, IAnalyticsService analyticsService, IConsentsService consentsService, IMvxIoCProvider mvxIoCProvider)
        {
            _analyticsService = analyticsService;
            _productsService = productsService;
            _userService = userService;
            _consentsService = consentsService;
            _mvxIoCProvider = mvxIoCProvider;
            _giftOffersSource = giftOffersSource;
        }
        
        /// <summary>
        /// Searches with hidden-by-config offers included and skips offers without FilledGiftInfo.
        /// An offer with a matching id but no filled info therefore still ends in
        /// PromotionNotFoundException.
        /// </summary>
        public async Task<GiftOffer> GetGiftOfferById(Guid id, BaseViewModel actualViewModel)
        {
            var giftOffer = (await GetGiftsOffers(true, actualViewModel)).FirstOrDefault(giftInfo => giftInfo.Uuid == id && giftInfo.FilledGiftInfo != null);
            if (giftOffer == null)
            {
                throw new PromotionNotFoundException(OfferType.Gift, id);
            }

            return giftOffer;
        }
        
        /// <summary>
        /// Does not let exceptions reach the caller. Any failure during consent lookup, offer
        /// lookup or view model construction is tracked under the view's analytics name and
        /// reported as (false, null). The first offer that has FilledGiftInfo becomes a
        /// GiftTimerViewModel.
        /// </summary>
        public async Task<(bool offerFound, IOfferTileViewModel? viewModel)> TryGetOffer(bool includeHiddenByConfig, BaseViewModel actualViewModel)
        {
            try
            {
                var offer = (await GetGiftsOffers(includeHiddenByConfig, actualViewModel))
                    .FirstOrDefault(x => x.FilledGiftInfo != null);
                
                var viewModel = offer == null
                    ? (false, null)
                    : (true, _mvxIoCProvider.ConstructAndPrepareViewModel<GiftTimerViewModel, GiftOffer>(offer));
                
                return (viewModel.Item1, viewModel.Item2);
            }
            catch (Exception e)
            {
                _analyticsService.TrackException(e, actualViewModel.AnalyticsViewName);
                return (false, null);
            }
        }
        
        /// <summary>
        /// Candidates are tried in order: the active user's active product, then the products of
        /// the active billing account, then any qualifying product from the user's full product
        /// list. For example, if the active product is prepaid but the billing account holds a
        /// postpaid number present in the hash map, that number is chosen. The full list is fetched
        /// before this fallback chain, even when an earlier candidate matches.
        /// </summary>
        public async Task<BaseProductInfo> GetFirstValidProductInfo(GiftInfo giftInfo, BaseViewModel actualViewModel)
        {
            var productsInfo = await GetProductsWithAvailableGift(giftInfo, actualViewModel);
            var matchingProductOrNull = FilterAndPrepareAvailableForGiftProducts(giftInfo, _userService.ActiveUser?.ActiveProduct).FirstOrDefault()
                                        ?? FilterAndPrepareAvailableForGiftProducts(giftInfo, _userService.ActiveUser?.ActiveBillingAccount?.Products?.ToArray()).FirstOrDefault()
                                        ?? productsInfo.FirstOrDefault();
            
            if (matchingProductOrNull == null)
            {
                throw new NoMatchingProductException();
            }
            
            return matchingProductOrNull;
        }
        
        /// <summary>
        /// ActivatedByHashId must be non-empty and must be one of the map's values. The first entry
        /// with that value gives the business id, and the product with that id is returned. For
        /// example, a map {A: h1, B: h2} with ActivatedByHashId h2 returns the product whose
        /// BusinessId is B. A missing hash, an unknown hash or no matching product all throw
        /// FindProductInfoByActivatedHashException.
        /// </summary>
        public BaseProductInfo FindProductInfoByActivatedHash(GiftInfo giftInfo, IList<BaseProductInfo> productsInfo)
        {
            if (string.IsNullOrEmpty(giftInfo.ActivatedByHashId) || !giftInfo.ActivationHashesForBusinessIds.Select(keyValue => keyValue.Value).Contains(giftInfo.ActivatedByHashId))
            {
                throw new FindProductInfoByActivatedHashException();
            }
            var activatedForBusinessId = giftInfo.ActivationHashesForBusinessIds.First(keyValue => keyValue.Value == giftInfo.ActivatedByHashId);
            var productInfo = productsInfo.FirstOrDefault(product => product.BusinessId == activatedForBusinessId.Key);

            if (productInfo == null)
            {
                throw new FindProductInfoByActivatedHashException();
            }
            
            return productInfo;
        }
        
        public async Task<IList<BaseProductInfo>> GetProductsWithAvailableGift(GiftInfo giftInfo, BaseViewModel baseViewModel)
        {
            var products = await _productsService.GetProductsForUser(baseViewModel);
            return FilterAndPrepareAvailableForGiftProducts(giftInfo, products.ToArray());
        }
        
        private async Task<IEnumerable<GiftOffer>> GetGiftsOffers(bool includeHiddenByConfig, BaseViewModel actualViewModel)
        {
            // Consent info is fetched with NoCache on every call, so allowed offer types reflect
            // the latest consent state.
            var consentInfo = await _consentsService.GetConsentInfo(actualViewModel, DataStrategy.NoCache);

            if (!consentInfo.AllowedOfferTypes.Any())
            {
                return new List<GiftOffer>();
            }

            var giftsOffers = await _giftOffersSource.GetGiftsOffers(_userService.ActiveUser.CustomerId, includeHiddenByConfig, actualViewModel);
            // Where is lazy, so the consent filter runs when the caller enumerates the result.
            var giftOffers = giftsOffers.Where(offer => consentInfo.AllowedOfferTypes.Contains(offer.Config.Type));
            
            return giftOffers;
        }
        
        /// <summary>
        /// Because products is a params array, a single product can be passed directly. A null
        /// array returns an empty list, and null elements are skipped. Each result's Name is the
        /// business id formatted as a phone number.
        /// </summary>
        private static IList<BaseProductInfo> FilterAndPrepareAvailableForGiftProducts(GiftInfo? giftInfo, params Product?[]? products)
        {
            return products?
                .Where(product => product != null && product.IsPostpaid && giftInfo.ActivationHashesForBusinessIds.Keys.Contains(product.BusinessId))
                .Select(product => new BaseProductInfo(product)
                {
                    Name = TelephoneNumberFormatter.Convert(product.BusinessId, true)
                })
                .ToList() ?? new List<BaseProductInfo>();
        }
    }
}
