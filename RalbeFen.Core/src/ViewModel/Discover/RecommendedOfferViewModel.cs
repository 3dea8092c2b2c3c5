/*
 * Presents an AI-recommended offer tile that opens the recommendation's link in the internal web
 * view rather than a native details page. The bindable texts and image data notify through
 * SetProperty, while Recommendation, Offer and Id are plain properties filled in by whoever
 * creates the tile. The command is built once in the constructor and reads these properties only
 * when it executes. Unlike OfferViewModel, InitializeCommands is private, so subclasses cannot
 * swap the command this way.
 */
using System;
using System.Collections.Generic;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Discover;
using RalbeFen.Core.Model.Discover.Config;
using RalbeFen.Core.Model.Discover.Config.Header;
using RalbeFen.Core.Model.TelvilinDocument;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.InternalWeb;
using MvvmCross.Commands;
using RalbeFen.Core.Resources;

namespace RalbeFen.Core.ViewModel.Discover
{
    public class RecommendedOfferViewModel : BaseViewModel, IOfferViewModel
    {
        private string _description;
        private string _imageUrl;
        private string _subtitle;
        
        private OfferPhotoType _photoType;
        private OfferCategory _offerCategory;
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

        public AiRecommendation Recommendation { get; set; }
        
        public IMvxAsyncCommand NavigateToDetailsCommand { get; set; }
        public string Id { get; set; }
        public Offer Offer { get; set; }
        public int Priority { get; set; }
        
        public RecommendedOfferViewModel()
        {
            InitializeCommands();
        }
        
        private void InitializeCommands()
        {
            NavigateToDetailsCommand = new MvxAsyncCommand(async () =>
            {
                // Both click events are tracked before the null check below, so a tile without a
                // recommendation still records the clicks but does not navigate.
                AnalyticsService.TrackTileClick("offerDetails", "DiscoverView",new Dictionary<string, string>
                {
                    {"offerId",Id}, 
                    {"offerName", Title}
                });

                AnalyticsService.TrackTileClick("offerDetailsRecommended", "DiscoverView");

                if (Recommendation == null)
                {
                    return;
                }
                // Recommendation.Link must be non-null. The web view parameters come from the
                // offer's recommendation config, or from an empty dictionary when the offer or any
                // level of its config is null, and they are merged into the link through
                // AddParametersToLinkIfNotSet.
                var url = Recommendation.Link.OriginalString.AddParametersToLinkIfNotSet(Offer?.Config?.RecommendationConfig?.CustomWebViewParameters ?? new Dictionary<string, string>());
                // The page title and the DiscoverRecommendedOffer parameter type travel to the web
                // view in WebViewArgs.
                await NavigationService.Navigate<InternalWebViewModel, WebViewArgs>(new WebViewArgs (Wording.PAGE_OFFER_DETAILS_TITLE, url, true, WebViewUrlParametersType.DiscoverRecommendedOffer));
            });
        }
    }
}
