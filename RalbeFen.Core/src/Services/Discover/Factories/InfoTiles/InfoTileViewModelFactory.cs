/*
 * Maps an info tile onto its view model. The identifier, category, tabs and priority are copied,
 * while the title, description and subtitle each go through their own call to the offer rich-text
 * factory, with the tile as the second argument.
 */
using RalbeFen.Core.Model.Discover.InfoTile;
using RalbeFen.Core.Services.Discover.Factories.PromotionalBanners;
using RalbeFen.Core.ViewModel.Discover.Factories;
using RalbeFen.Core.ViewModel.Discover.Offers;
using MvvmCross.IoC;

namespace RalbeFen.Core.Services.Discover.Factories.InfoTiles
{
    public class InfoTileViewModelFactory : IInfoTileViewModelFactory
    {
        private readonly IOfferRichTextFactory _offerRichTextFactory;
        readonly IMvxIoCProvider _mvxIoCProvider;

        public InfoTileViewModelFactory(
            IOfferRichTextFactory offerRichTextFactory,
            IMvxIoCProvider mvxIoCProvider)
        {
            _offerRichTextFactory = offerRichTextFactory;
            _mvxIoCProvider = mvxIoCProvider;
        }

        public InfoTileViewModel Create(InfoTile offer)
        {
            // Unlike the go-to tile and promotional banner factories, no action command is built
            // here, so the view model only receives data and texts.
            var result = _mvxIoCProvider.IoCConstruct<InfoTileViewModel>();
            result.Id = offer.Uuid;
            result.Title = _offerRichTextFactory.CreateRichText(offer.Config.Title, offer);
            result.Description = _offerRichTextFactory.CreateRichText(offer.Config.Description, offer);
            result.Subtitle = _offerRichTextFactory.CreateRichText(offer.Config.Subtitle, offer);
            result.OfferCategory = offer.Config.Category;
            result.TabsWithThisOffer = offer.Config.TabsWithThisOffer;
            result.Priority = offer.Priority;

            return result;
        }
    }
}
