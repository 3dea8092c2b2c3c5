/*
 * Supplies at most one GB donation offer tile. Donation offers are fetched from the source and
 * filtered by the offer types that consent allows. The first offer with filled donation info is
 * taken, and its MSISDN lists are trimmed to numbers of the user's postpaid products. It is then
 * wrapped in a GbDonationsViewModel only if it is valid. Any exception is sent to analytics and
 * reported as no offer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Discover;
using RalbeFen.Core.Model.Discover.Donations;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Services.Consents;
using RalbeFen.Core.Services.Products;
using RalbeFen.Core.Sources.GbDonations;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Discover.Offers;
using MvvmCross.IoC;

namespace RalbeFen.Core.Services.Discover
{
    public class GbDonationOfferService : IGbDonationOfferService
    {
        private readonly IAnalyticsService _analyticsService;
        private readonly IConsentsService _consentsService;
        private readonly IGbDonationOfferSource _gbDonationOfferSource;
        private readonly IProductsService _productsService;

        private readonly IMvxIoCProvider _mvxIoCProvider;

        public GbDonationOfferService(IAnalyticsService analyticsService,
            IConsentsService consentsService,
            IGbDonationOfferSource gbDonationOfferSource,
            IProductsService productsService,
            IMvxIoCProvider mvxIoCProvider
        )
        {
            _analyticsService = analyticsService;
            _consentsService = consentsService;
            _gbDonationOfferSource = gbDonationOfferSource;
            _productsService = productsService;

            _mvxIoCProvider = mvxIoCProvider;
        }

        public async Task<(bool, IOfferTileViewModel)> TryGetOffer(bool includeHiddenByConfig, BaseViewModel actualViewModel)
        {
            try
            {
                var donationsOffers = await GetDonationsOffers(includeHiddenByConfig, actualViewModel);

                // Offers without FilledDonationInfo are skipped; without this, IsDonationValid
                // would dereference a null FilledDonationInfo.
                var donation = donationsOffers.FirstOrDefault(d => d.FilledDonationInfo != null);
                if (donation != null)
                {
                    // The MSISDN lists are trimmed in place on the donation before its view model
                    // is built.
                    await FilterOutInvalidMsisdns(donation, actualViewModel);
                }

                // A null donation counts as invalid, so (false, null) is returned when nothing
                // matched.
                var (isDonationValid, viewModel) = IsDonationValid(donation)
                    ? (true, _mvxIoCProvider.ConstructAndPrepareViewModel<GbDonationsViewModel, GbDonationOffer>(donation))
                    : (false, null);
                return (isDonationValid, viewModel);
            }
            catch (Exception ex)
            {
                // The exception is swallowed after tracking, so a failing source or products call
                // just hides the tile.
                _analyticsService.TrackException(ex, actualViewModel.AnalyticsViewName);
                return (false, null);
            }
        }

        private async Task FilterOutInvalidMsisdns(GbDonationOffer donation, BaseViewModel actualViewModel)
        {
            // Products are fetched once and used to filter both MSISDN lists.
            var productsForUser = (await _productsService.GetProductsForUser(actualViewModel)).ToList();

            FilterOutInvalidMsisdns(productsForUser, donation.FilledDonationInfo.MsisdnsAvailableForDonations);
            FilterOutInvalidMsisdns(productsForUser, donation.FilledDonationInfo.MsisdnsWithActivatedDonations);
        }

        private static void FilterOutInvalidMsisdns(List<Product> productsForUser, List<string> msisdnsList)
        {
            // Keeps a number only if a postpaid product has that BusinessId. For example, ["A",
            // "B"] with A postpaid and B prepaid becomes ["A"].
            msisdnsList.RemoveAll(msisdn =>
                !productsForUser.Exists(product => product.BusinessId == msisdn && product.Type == CoreProductType.Postpaid));
        }

        private async Task<IEnumerable<GbDonationOffer>> GetDonationsOffers(bool includeHiddenByConfig, BaseViewModel actualViewModel)
        {
            var consentInfo = await _consentsService.GetConsentInfo(actualViewModel);

            // With no allowed offer types, the source is not queried at all.
            bool anyTypeIsAvailable = consentInfo.AllowedOfferTypes.Any();
            if (!anyTypeIsAvailable)
            {
                return new List<GbDonationOffer>();
            }
            var offers = await _gbDonationOfferSource.GetGbDonationOffers(includeHiddenByConfig, actualViewModel);
            // The type filter is lazy and is applied when the caller enumerates the result.
            return offers.Where(offer => consentInfo.AllowedOfferTypes.Contains(offer.Config.Type));
        }

        internal static bool IsDonationValid(GbDonationOffer donation)
        {
            // The null check comes first, so the property is read only on an existing donation.
            var isDonationValid = donation != null && donation.FilledDonationInfo.IsDonationValid;
            return isDonationValid;
        }
    }
}
