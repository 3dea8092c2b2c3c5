/*
 * Creates a text header tile view model from its model. It copies identity, category, tabs and
 * priority, and turns the configured title into rich text.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Discover.TextHeaderTile;
using RalbeFen.Core.Services.Discover.Factories.PromotionalBanners;
using RalbeFen.Core.ViewModel.Discover.Factories;
using RalbeFen.Core.ViewModel.Discover.Offers;
using MvvmCross.IoC;

namespace RalbeFen.Core.Services.Discover.Factories.TextHeaderTiles;

public class TextHeaderTileViewModelFactory : ITextHeaderTileViewModelFactory
{
    private readonly IOfferRichTextFactory _offerRichTextFactory;
    private readonly IMvxIoCProvider _mvxIoCProvider;

    public TextHeaderTileViewModelFactory(IOfferRichTextFactory offerRichTextFactory, IMvxIoCProvider mvxIoCProvider)
    {
        _offerRichTextFactory = offerRichTextFactory;
        _mvxIoCProvider = mvxIoCProvider;
    }

    public TextHeaderTileViewModel Create(TextHeaderTile offer)
    {
        var offerViewModel = _mvxIoCProvider.IoCConstruct<TextHeaderTileViewModel>();
        offerViewModel.Id = offer.Uuid;
        // The tile itself is passed as the promotion context used to build the rich title.
        offerViewModel.Title = _offerRichTextFactory.CreateRichText(offer.Config.Title, offer);
        offerViewModel.OfferCategory = offer.Config.Category;
        offerViewModel.TabsWithThisOffer = offer.Config.TabsWithThisOffer;
        offerViewModel.Priority = offer.Priority;
        return offerViewModel;
    }
}
