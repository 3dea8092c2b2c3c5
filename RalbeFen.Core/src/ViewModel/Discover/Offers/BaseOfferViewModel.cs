/*
 * Base for full offer tiles. It exposes bindable description, image, photo type, category and
 * icons, plus plain properties for the offer model, priority and an optional Action. The
 * constructor builds NavigateToDetailsCommand. Each run of that command logs an "offerDetails"
 * tile click with the offer's id, code and name. It then runs Action if one is set, and otherwise
 * the subclass's NavigateToDetails. Subclasses supply ParentScreenName and the details navigation.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Discover.Offers;
using RalbeFen.Core.Model.Discover.Offers.Config;
using RalbeFen.Core.ViewModel.Discover.Interfaces;
using RalbeFen.Core.ViewModel.Discover.Items;
using MvvmCross.Commands;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RalbeFen.Core.ViewModel.Discover.Offers
{
    public abstract class BaseOfferViewModel : BaseChildOfferViewModel, IOfferViewModel, IOfferTileViewModel, ITrackableViewModel
    {
        private string _description;
        private string _imageUrl;
        private OfferPhotoType _photoType;
        private OfferCategory _offerCategory;
        private IEnumerable<IOfferIconItem> _offerIcons;

        /// <summary>
        /// Reported as the screen of every details click, so each subclass names the screen hosting
        /// it.
        /// </summary>
        public abstract string ParentScreenName { get; }

        public string AvatarImage { get; set; }
        public Core.Model.ConfigurableTexts.RichText NumberTarget { get; set; }
        public OfferTagsViewModel OfferTags { get; set; }
        public IList<int> TabsWithThisOffer { get; set; }

        public IEnumerable<IOfferIconItem> OfferIcons
        {
            get => _offerIcons;
            set => SetProperty(ref _offerIcons, value);
        }

        public OfferCategory OfferCategory
        {
            get => _offerCategory;
            set => SetProperty(ref _offerCategory, value);
        }

        /// <summary>
        /// The command is created up front, but it reads Offer, Id and Action only when executed,
        /// so those can be set after construction.
        /// </summary>
        protected BaseOfferViewModel()
        {
            InitializeCommands();
        }

        public string Description
        {
            get => _description;
            set => SetProperty(ref _description, value);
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

        public Offer Offer { get; set; }
        public int Priority { get; set; }
        /// <summary>
        /// When assigned, this replaces the default details navigation.
        /// </summary>
        public IMvxAsyncCommand Action { get; set; }

        public IMvxAsyncCommand NavigateToDetailsCommand { get; protected set; }
        protected abstract Task NavigateToDetails();

        private void InitializeCommands()
        {
            NavigateToDetailsCommand = new MvxAsyncCommand(async () =>
            {
                // Offer.Code and Offer.Name are read at click time, so Offer must be assigned
                // before the command runs.
                AnalyticsService.TrackTileClick("offerDetails",
                    ParentScreenName,
                    new Dictionary<string, string>
                    {
                        {"offerId", Id.ToString()},
                        {"offerCode", Offer.Code},
                        {"offerName", Offer.Name}
                    });

                // The click is tracked in both branches; only the follow-up differs. A null Action
                // falls back to the subclass navigation.
                if (Action == null)
                {
                    await NavigateToDetails();
                }
                else
                {
                    await Action.ExecuteAsync();
                }
            });
        }
    }
}
