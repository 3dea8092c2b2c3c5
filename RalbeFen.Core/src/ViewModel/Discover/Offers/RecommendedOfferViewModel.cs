/*
 * Holds a recommended offer tile's display values (description, subtitle, image, photo type,
 * category and link), which raise change notifications, and plain properties filled from outside,
 * such as Recommendation, Offer, CampaignId and Priority. The constructor builds
 * NavigateToDetailsCommand once. When run, the command reports two tile clicks, stops if
 * Recommendation is null, and otherwise opens Link in the internal web view with the configured
 * parameters added. The lambda reads these properties when it runs, so they can be set after
 * construction.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Discover.Offers;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Model.Discover.Offers.Config;
using RalbeFen.Core.Model.TelvilinDocument;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.ViewModel.Discover.Items;
using RalbeFen.Core.ViewModel.InternalWeb;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Discover.Offers
{
    /// <summary>
    /// Recommended offer tile that opens its link in the internal web view, not a native details
    /// page.
    /// </summary>
    public class RecommendedOfferViewModel : BaseChildOfferViewModel, IOfferViewModel, IOfferTileViewModel
    {
        /// <summary>
        /// Backing fields for the notifying properties below; every setter goes through SetProperty
        /// so bound views refresh on change.
        /// </summary>
        private string _description;
        private string _imageUrl;
        private string _subtitle;
        private OfferPhotoType _photoType;
        private OfferCategory _offerCategory;
        private string _link;

        public OfferTagsViewModel OfferTags { get; }
        public string AvatarImage { get; }
        public Core.Model.ConfigurableTexts.RichText NumberTarget { get; }
        public IList<int> TabsWithThisOffer { get; set; }

        /// <summary>
        /// Declared with new, so code holding this tile through its base type reads the base
        /// member, not this backing field.
        /// </summary>
        public new OfferCategory OfferCategory
        {
            get => _offerCategory;
            set => SetProperty(ref _offerCategory, value);
        }

        public new string Description
        {
            get => _description;
            set => SetProperty(ref _description, value);
        }

        public string Subtitle
        {
            get => _subtitle;
            set => SetProperty(ref _subtitle, value);
        }

        public string ImageUrl
        {
            get => _imageUrl;
            set => SetProperty(ref _imageUrl, value);
        }

        public OfferPhotoType PhotoType
        {
            get => _photoType;
            set => SetProperty(ref _photoType, value);
        }

        public string Link
        {
            get => _link;
            set => SetProperty(ref _link, value);
        }

        /// <summary>
        /// Only checked for null here: a null value stops navigation after tracking, and its
        /// contents are not read.
        /// </summary>
        public AiRecommendation Recommendation { get; set; }

        public IMvxAsyncCommand NavigateToDetailsCommand { get; set; }

        public IEnumerable<IOfferIconItem> OfferIcons { get; set; }

        public string CampaignId { get; set; }

        /// <summary>
        /// Optional; a null Offer or a missing recommendation config means no extra link parameters
        /// are added.
        /// </summary>
        public Offer Offer { get; set; }

        public int Priority { get; set; }

        /// <summary>
        /// Building the command here means bindings see a non-null NavigateToDetailsCommand from
        /// the start, though its public setter lets it be replaced.
        /// </summary>
        public RecommendedOfferViewModel()
        {
            InitializeCommands();
        }

        private void InitializeCommands()
        {
            // Both clicks are tracked before the null check, so a tap is recorded even when there
            // is no recommendation and nothing opens.
            NavigateToDetailsCommand = new MvxAsyncCommand(async () =>
            {
                AnalyticsService.TrackTileClick("offerDetails", "DiscoverView", new Dictionary<string, string>
                {
                    ["offerId"] = CampaignId,
                    ["offerName"] = Title
                });

                AnalyticsService.TrackTileClick("offerDetailsRecommended", "DiscoverView", null);

                if (Recommendation == null)
                {
                    return;
                }

                // Adds the configured web view parameters only where the link does not already
                // carry them; with no config an empty set leaves the link unchanged.
                var filledLink = Link
                    .AddParametersToLinkIfNotSet(Offer?.Config?.RecommendationConfig?.CustomWebViewParameters ?? new Dictionary<string, string>());

                // The page title is the offer details wording, and the filled link, not the raw
                // Link, is what gets opened.
                await NavigationService.Navigate<InternalWebViewModel, WebViewArgs>(new WebViewArgs(Wording.PAGE_OFFER_DETAILS_TITLE, filledLink, true, WebViewUrlParametersType.DiscoverRecommendedOffer, true));
            });
        }
    }
}
