/*
 * Shows the donation offer tile. Prepare stores the offer, defaults priority and category, then
 * derives title, description, info text and status from the offer's config and filled donation
 * info. Status is Pending when the config flags it, otherwise Active if any donation was given,
 * and Deactive if not. The info text follows the same status; for Active it inserts the formatted
 * first MSISDN with an activated donation. DetailsCommand, built in the constructor, logs a tile
 * click and navigates to the donation details screen with empty args.
 */
using System.Collections.Generic;
using System.Linq;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Discover.Donations;
using RalbeFen.Core.Model.Discover.Offers;
using RalbeFen.Core.ViewModel.Discover.Interfaces;
using RalbeFen.Core.ViewModel.Vases;
using RalbeFen.Core.ViewModel.Vases.Args;
using RalbeFen.Core.ViewModel._base;
using MvvmCross.Commands;
using RalbeFen.Core.Utils.Helpers;

namespace RalbeFen.Core.ViewModel.Discover.Offers
{
    public class GbDonationsViewModel : BaseChildOfferViewModel<GbDonationOffer>, IOfferTileViewModel, ITrackableViewModel
    {
        private string _donationInfoText;
        private string _description;
        private CoreServiceStatus _status;

        /// <summary>
        /// Held so the derived texts and FirstMsisdnWithDonation can read it after Prepare.
        /// </summary>
        public GbDonationOffer DonationOffer { get; private set; }

        public string DonationInfoText
        {
            get => _donationInfoText;
            set => SetProperty(ref _donationInfoText, value);
        }

        public string Description
        {
            get => _description;
            set => SetProperty(ref _description, value);
        }

        public CoreServiceStatus Status
        {
            get => _status;
            set => SetProperty(ref _status, value);
        }

        public OfferCategory OfferCategory { get; set; }
        public IList<int> TabsWithThisOffer { get; set; }
        public int Priority { get; private set; }

        /// <summary>
        /// Yields null when the list is empty. It is read only for Active status.
        /// </summary>
        private string FirstMsisdnWithDonation =>
            DonationOffer.FilledDonationInfo.MsisdnsWithActivatedDonations.FirstOrDefault();

        public IMvxAsyncCommand DetailsCommand { get; private set; }

        public GbDonationsViewModel()
        {
            // The command does not depend on the offer, so it can exist before Prepare.
            InitializeCommands();
        }

        public override void Prepare(GbDonationOffer gbDonationOffer)
        {
            DonationOffer = gbDonationOffer;
            // A priority of 0 counts as unset and becomes 501, so 0 gives 501 while 7 stays 7.
            Priority = gbDonationOffer.Priority == 0 ? 501 : gbDonationOffer.Priority;
            Id = gbDonationOffer.Uuid;
            // A null category falls back to the special-offer category.
            OfferCategory = gbDonationOffer.Config.Category ?? OfferConstants.SpecialOfferCategory;
            TabsWithThisOffer = gbDonationOffer.Config.TabsWithThisOffer;
            // SetProperties must follow the DonationOffer assignment above, because every value it
            // derives reads that offer.
            SetProperties();
        }

        private void InitializeCommands()
        {
            DetailsCommand = new MvxAsyncCommand(() =>
            {
                // The click is always reported under "DiscoverView", whatever screen hosts the
                // tile.
                AnalyticsService.TrackTileClick("goToGbDonation",
                    "DiscoverView");
                return NavigationService.Navigate<VasDetailsGbDonationViewModel, GbDonationVasesArgs>(
                    new GbDonationVasesArgs());
            });
        }

        private void SetProperties()
        {
            Title = DonationOffer.Config.Title;
            Description = DonationOffer.Config.Description;
            DonationInfoText = GetDonationInfoText();
            Status = GetStatus();
        }

        private string GetDonationInfoText()
        {
            // Status is computed again here rather than read from Status. The result is the same,
            // since both read the same offer.
            switch (GetStatus())
            {
                case CoreServiceStatus.Active:
                    // The first activated MSISDN is formatted by TelephoneNumberFormatter and
                    // placed into the given-donation wording.
                    return string.Format(Resources.Wording.PAGE_DISCOVER_GB_DONATION_GIVEN_TEXT,  TelephoneNumberFormatter.Convert(FirstMsisdnWithDonation, true));
                case CoreServiceStatus.Pending:
                    return Resources.Wording.PAGE_DISCOVER_GB_DONATION_PENDING_TEXT;
                default:
                    return Resources.Wording.PAGE_DISCOVER_GB_DONATION_NOT_GIVEN_TEXT;
            }
        }

        private CoreServiceStatus GetStatus()
        {
            // The pending flag takes precedence. IsPending true with donations given still yields
            // Pending.
            if (DonationOffer.Config.IsPending)
            {
                return CoreServiceStatus.Pending;
            }

            return DonationOffer.FilledDonationInfo.IsAnyDonationGiven ? CoreServiceStatus.Active : CoreServiceStatus.Deactive;
        }
    }
}
