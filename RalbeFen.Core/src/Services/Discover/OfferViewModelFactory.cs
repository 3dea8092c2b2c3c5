/*
 * Builds offer view models for the discover screen. The configured and fillable variants are
 * created through the MvvmCross IoC container, which injects their constructor dependencies, and
 * then get the same fields copied from the offer. Recommended offers are passed on to the injected
 * recommended-offers factory.
 */
using System.Collections.Generic;
using System.Linq;
using RalbeFen.Core.Model.Discover;
using RalbeFen.Core.Model.Discover.Config.Header;
using RalbeFen.Core.Model.TelvilinDocument;
using RalbeFen.Core.ViewModel.Discover;
using MvvmCross;

namespace RalbeFen.Core.Services.Discover
{
    public class OfferViewModelFactory : IOfferFactory
    {
        private readonly IRecommendedOffersViewModelFactory _recommendedOffersViewModelFactory;

        public OfferViewModelFactory(IRecommendedOffersViewModelFactory recommendedOffersViewModelFactory)
        {
            _recommendedOffersViewModelFactory = recommendedOffersViewModelFactory;
        }

        public OfferViewModel CreateConfiguredOffer(Offer offer)
        {
            OfferViewModel viewModel = Mvx.IoCProvider.IoCConstruct<OfferViewModel>();

            FillViewModelProperties(offer, viewModel);

            return viewModel;
        }

        public IEnumerable<IOfferViewModel> CreateRecommendedOffers(RecommendationResponse recommendationResponse,
            Offer offer)
        {
            return _recommendedOffersViewModelFactory.CreateRecommendedOffers(recommendationResponse, offer);
        }

        public FillableOfferViewModel CreateFillableOffer(Offer offer)
        {
            FillableOfferViewModel viewModel = Mvx.IoCProvider.IoCConstruct<FillableOfferViewModel>();

            FillViewModelProperties(offer, viewModel);

            return viewModel;
        }

        /// <summary>
        /// Both creators use this method; FillableOfferViewModel is accepted here because it
        /// derives from OfferViewModel. offer.Config must be set, because it is read without a null
        /// check.
        /// </summary>
        private static void FillViewModelProperties(Offer offer, OfferViewModel viewModel)
        {
            viewModel.Id = offer.Uuid;
            viewModel.Title = offer.Name;
            viewModel.Description = offer.Description;
            // Takes the first photo of the first header among the config items. When Items is null
            // or holds no header or photo, PhotoType and ImageUrl keep the view model's defaults.
            OfferPhoto photo = offer.Config.Items?.OfType<OfferHeader>().FirstOrDefault()?.Items.OfType<OfferPhoto>().FirstOrDefault();
            if (photo != null)
            {
                viewModel.PhotoType = photo.PhotoType;
                viewModel.ImageUrl = photo.Url;
            }

            viewModel.OfferCategory = offer.Config.Category;
            viewModel.Offer = offer;
            viewModel.Priority = offer.Priority;
        }
    }
}
