/*
 * Maps an image header tile onto its view model. The identifier, image URL, category, tabs and
 * priority are copied as they are, and the title and description texts are passed through the
 * offer rich-text factory with the tile itself as context.
 */
using RalbeFen.Core.Model.Discover.ImageHeaderTile;
using RalbeFen.Core.Services.Discover.Factories.PromotionalBanners;
using RalbeFen.Core.ViewModel.Discover.Factories;
using RalbeFen.Core.ViewModel.Discover.Offers;
using MvvmCross.IoC;

namespace RalbeFen.Core.Services.Discover.Factories.ImageHeaderTiles
{
    public class ImageHeaderTileViewModelFactory : IImageHeaderTileViewModelFactory
    {
        private readonly IOfferRichTextFactory _offerRichTextFactory;
        readonly IMvxIoCProvider _mvxIoCProvider;

        public ImageHeaderTileViewModelFactory(
            IOfferRichTextFactory offerRichTextFactory, IMvxIoCProvider mvxIoCProvider)
        {
            _offerRichTextFactory = offerRichTextFactory;
            _mvxIoCProvider = mvxIoCProvider;
        }

        public ImageHeaderTileViewModel Create(ImageHeaderTile offer)
        {
            var result = _mvxIoCProvider.IoCConstruct<ImageHeaderTileViewModel>();
            result.Id = offer.Uuid;
            // The same tile is given to both rich-text calls, and no command is created, so this
            // factory gives the view model no tap action.
            result.Title = _offerRichTextFactory.CreateRichText(offer.Config.Title, offer);
            result.Description = _offerRichTextFactory.CreateRichText(offer.Config.Description, offer);
            result.ImageUrl = offer.Config.ImageUrl;
            result.OfferCategory = offer.Config.Category;
            result.TabsWithThisOffer = offer.Config.TabsWithThisOffer;
            result.Priority = offer.Priority;

            return result;
        }
    }
}
