/*
 * Presents one offer tile and opens its details. The bindable fields notify through SetProperty,
 * while Offer and Priority are plain properties. The constructor calls the virtual
 * InitializeCommands, so a subclass override decides which details view the command opens.
 */
using System;
using System.Collections.Generic;
using RalbeFen.Core.Model.Discover;
using RalbeFen.Core.Model.Discover.Config;
using RalbeFen.Core.Model.Discover.Config.Header;
using RalbeFen.Core.Model.Discover.Config.Tile;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.ViewModel._base;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Discover
{
    public class OfferViewModel : BaseViewModel, IOfferViewModel
    {
        private Guid _id;
        private string _description;
        private string _imageUrl;
        private OfferPhotoType _photoType;
        private OfferCategory _offerCategory;
            
        public Guid Id
        {
            get => _id;
            set => SetProperty(ref _id, value);
        }

        public OfferCategory OfferCategory
        {
            get => _offerCategory;
            set => SetProperty(ref _offerCategory, value);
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
        /// The protected setter lets InitializeCommands overrides in subclasses replace the
        /// command.
        /// </summary>
        public IMvxAsyncCommand NavigateToDetailsCommand { get; protected set; }

        public OfferViewModel()
        {
            // This runs before any derived constructor body, so an override must not depend on
            // state set there.
            InitializeCommands();
        }
        
        protected virtual void InitializeCommands()
        {
            // Offer must be set before the command runs, because its Code and Name go into the
            // tracked event. Id is passed as the navigation parameter.
            NavigateToDetailsCommand = new MvxAsyncCommand(async () =>
            {
                AnalyticsService.TrackTileClick("offerDetails", "DiscoverView", new Dictionary<string, string>{{ "offerId", Id.ToString() }, { "offerCode", Offer.Code }, { "offerName", Offer.Name }});
                await NavigationService.Navigate<OfferDetailsViewModel, Guid>(Id);
            });
        }
    }
}
