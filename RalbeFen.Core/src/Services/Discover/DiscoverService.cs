/*
 * Builds the tab list and the grouped, priority-sorted offer sections for a discover screen.
 * Offers are gathered from every injected collection offer service and single offer service. They
 * can then be narrowed to a tab and, in one overload, to a set of ids. The rest are grouped into
 * category collections and wrapped in an OfferItemsCollectionViewModel through the MvvmCross IoC
 * provider. Tabs come from an OfferTabs promotion and fall back to a lone "all" tab. The flag
 * returned with the sections tells whether consent allows partner offers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Discover;
using RalbeFen.Core.Model.Discover.Offers;
using RalbeFen.Core.Model.TelvilinPromotion;
using RalbeFen.Core.Services.Consents;
using RalbeFen.Core.Services.TelvilinPromotion;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Discover;
using RalbeFen.Core.ViewModel.Discover.Args;
using RalbeFen.Core.ViewModel.Discover.Items;
using RalbeFen.Core.ViewModel.Discover.Offers;
using MvvmCross.IoC;

namespace RalbeFen.Core.Services.Discover
{
    public class DiscoverService : IDiscoverService
    {
        private readonly IEnumerable<ICollectionOfferService> _collectionOfferServices;
        private readonly IEnumerable<ISingleOfferService> _singleOfferServices;
        private readonly IConsentsService _consentsService;
        private readonly IPromotionService _promotionService;

        private readonly IMvxIoCProvider _mvxIoCProvider;

        public DiscoverService(IConsentsService consentsService,
            IPromotionService promotionService,
            IEnumerable<ICollectionOfferService> collectionOfferServices, IEnumerable<ISingleOfferService> singleOfferServices, IMvxIoCProvider mvxIoCProvider)
        {
            _consentsService = consentsService;
            _promotionService = promotionService;

            _collectionOfferServices = collectionOfferServices;
            _singleOfferServices = singleOfferServices;
            _mvxIoCProvider = mvxIoCProvider;
        }

        public async Task<List<OfferTab>> GetTabs(BaseViewModel viewModel)
        {
            // Only the first OfferTabs promotion is used; when there is none, null goes on and the
            // caller gets just the all tab.
            OfferTabs offerTabs = (await _promotionService.GetPromotionsOfType<OfferTabs>(true, viewModel)).FirstOrDefault();
            return await GetTabs(viewModel, offerTabs);
        }

        public async Task<List<OfferTab>> GetTabs(List<Guid> ids, BaseViewModel viewModel)
        {
            // Picks the first OfferTabs promotion whose Uuid is in ids, so an empty ids list
            // yields null and therefore only the all tab.
            OfferTabs offerTabs = (await _promotionService.GetPromotionsOfType<OfferTabs>(true, viewModel))
                .FirstOrDefault(vm => ids.Contains(vm.Uuid));
            return await GetTabs(viewModel, offerTabs);
        }

        public async Task<(bool, OfferItemsCollectionViewModel)> GetDiscoverSections(BaseViewModel viewModel, OfferTab offerTab = null)
        {
            (bool isPartnerOffer, IEnumerable<IOfferTileViewModel> offerList) = await GetOffers(false, viewModel);

            if (offerTab != null && !offerTab.IsAllFilter)
            {
                // The "== true" comparison drops offers whose TabsWithThisOffer is null; the all
                // tab skips this filter entirely.
                offerList = offerList.Where(o => o.TabsWithThisOffer?.Contains(offerTab.Id) == true);
            }

            IList<IDiscoverSectionViewModel> discoverSectionViewModels = CreateDiscoverSectionsWithSortingByPriority(offerList);
            // A null viewModel gives an empty analytics view name rather than failing.
            OfferItemsCollectionViewModel offerItemsCollectionViewModel = _mvxIoCProvider.ConstructAndPrepareViewModel<OfferItemsCollectionViewModel, DiscoverOfferCollectionArgs>(new DiscoverOfferCollectionArgs(discoverSectionViewModels, viewModel?.AnalyticsViewName ?? string.Empty));
            return (isPartnerOffer, offerItemsCollectionViewModel);
        }

        /// <summary>
        /// Unlike the other overload, this one asks for offers including those hidden by config,
        /// then keeps only those whose Id is in ids.
        /// </summary>
        public async Task<(bool, OfferItemsCollectionViewModel)> GetDiscoverSections(List<Guid> ids, BaseViewModel viewModel, OfferTab offerTab = null)
        {
            (bool isPartnerOffer, IEnumerable<IOfferTileViewModel> offerList) = await GetOffers(true, viewModel);

            if (offerTab != null && !offerTab.IsAllFilter)
            {
                offerList = offerList.Where(o => o.TabsWithThisOffer?.Contains(offerTab.Id) == true);
            }

            // The id filter runs after the tab filter, so an offer must match both to appear.
            IEnumerable<IOfferTileViewModel> filteredOffers = offerList.Where(vm => ids.Contains(vm.Id));
            IList<IDiscoverSectionViewModel> discoverSectionViewModels = CreateDiscoverSectionsWithSortingByPriority(filteredOffers);

            OfferItemsCollectionViewModel offerItemsCollectionViewModel = _mvxIoCProvider.ConstructAndPrepareViewModel<OfferItemsCollectionViewModel, DiscoverOfferCollectionArgs>(new DiscoverOfferCollectionArgs(discoverSectionViewModels, viewModel?.AnalyticsViewName ?? string.Empty));
            return (isPartnerOffer, offerItemsCollectionViewModel);
        }

        private async Task<List<OfferTab>> GetTabs(BaseViewModel viewModel, OfferTabs offerTabs)
        {
            // The fallback used both when no OfferTabs promotion exists and when consent forbids
            // its offer type.
            var allFilterTab = new List<OfferTab>
            {
                new OfferTab { IsAllFilter = true }
            };

            ConsentInfo consentInfo = await _consentsService.GetConsentInfo(viewModel);
            // Tabs whose business offer type is not among the consent's allowed types are hidden
            // behind the all tab, so filtering can never reveal offers of a forbidden type.
            if (offerTabs != null && !consentInfo.AllowedOfferTypes.Contains(offerTabs.BusinessOfferType))
            {
                return allFilterTab;
            }
            // Configured tabs are returned as they are, without the all tab added in front.
            return offerTabs == null ? allFilterTab : offerTabs.Config.Tabs;
        }

        private async Task<(bool, IEnumerable<IOfferTileViewModel>)> GetOffers(bool includeHiddenByConfig, BaseViewModel viewModel)
        {
            // Consent info is read once and shared by every collection service and by the partner
            // flag.
            ConsentInfo consentsInfo = await _consentsService.GetConsentInfo(viewModel);
            List<BasePromotion> promotions = (await _promotionService.GetPromotions(includeHiddenByConfig, viewModel)).ToList();

            // Get offers based on offer services
            List<IOfferTileViewModel> offerList = new List<IOfferTileViewModel>();

            // Runs all collection services concurrently; Task.WhenAll returns their results in the
            // same order as the services.
            var collectionOfferServices = await Task.WhenAll(_collectionOfferServices.Select(collectionOfferService => collectionOfferService.GetOffers(promotions, consentsInfo, viewModel)));
            // Concatenates the results in service order, so offers from earlier services come
            // first.
            offerList = collectionOfferServices.Aggregate(offerList, (current, collectionOffersResult) => current.Concat(collectionOffersResult).ToList());

            // Each single service reports through a tuple whether it has an offer; only those with
            // Item1 true are added.
            var singleOffersResults = await Task.WhenAll(_singleOfferServices.Select(singleOfferService => singleOfferService.TryGetOffer(includeHiddenByConfig, viewModel)));
            offerList.AddRange(singleOffersResults.Where(singleOffersResult => singleOffersResult.Item1).Select(singleOffersResult => singleOffersResult.Item2));

            // The partner flag depends only on consent, not on whether any partner offer was
            // actually found.
            bool isPartnerOffer = consentsInfo.AllowedOfferTypes.Contains(BusinessOfferType.Partner);
            return (isPartnerOffer, offerList);
        }

        private IList<IDiscoverSectionViewModel> CreateDiscoverSectionsWithSortingByPriority(IEnumerable<IOfferTileViewModel> offers)
        {
            var offerList = offers.ToList();
            // Offers that are already sections are kept as they are rather than grouped.
            var sections = offerList.OfType<IDiscoverSectionViewModel>().ToList();
            // Except also removes duplicate tiles. The remaining tiles are grouped by category Id,
            // in order of first appearance.
            var sectionsFromOffers = offerList
                .Except(sections.OfType<IOfferTileViewModel>())
                .ToList()
                .ToLookup(offer => offer.OfferCategory.Id)
                .Select(offerCategoryGroup =>
                {
                    // The group's name comes from its first tile's category text.
                    string categoryName = offerCategoryGroup.FirstOrDefault()?.OfferCategory.Text;
                    OfferTileCollectionViewModel offerCollection = new OfferTileCollectionViewModel();
                    // Tiles inside a group are shown highest Priority first.
                    offerCollection.Prepare(new OfferTileCollectionArgs(categoryName, offerCategoryGroup.OrderByDescending(offer => offer.Priority)));
                    return offerCollection;
                });
            sections.AddRange(sectionsFromOffers);
            // OrderByDescending is stable, so sections with equal Priority keep their order:
            // ready-made sections before the generated category groups.
            return sections.OrderByDescending(section => section.Priority).ToList();
        }
    }
}
