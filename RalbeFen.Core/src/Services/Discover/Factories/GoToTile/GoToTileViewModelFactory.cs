/*
 * Turns a go-to tile model into its view model. Common offer fields are copied from the tile and
 * its config, and the title goes through the offer rich-text factory. The tile's action becomes a
 * command from the offer action command factory, and that same command object is then attached to
 * the link rich text, so the link and the tile invoke one command.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.ConfigurableTexts;
using RalbeFen.Core.Model.Discover.GoToTile;
using RalbeFen.Core.Services.Discover.Factories.PromotionalBanners;
using RalbeFen.Core.ViewModel.Discover.Factories;
using RalbeFen.Core.ViewModel.Discover.Offers;
using MvvmCross.IoC;

namespace RalbeFen.Core.Services.Discover.Factories.GoToTile
{
    public class GoToTileViewModelFactory : IGoToTileViewModelFactory
    {
        private readonly IOfferRichTextFactory _offerRichTextFactory;
        private readonly IOfferActionCommandFactory _offerActionCommandFactory;
        readonly IMvxIoCProvider _mvxIoCProvider;

        public GoToTileViewModelFactory(IOfferRichTextFactory offerRichTextFactory, IOfferActionCommandFactory offerActionCommandFactory, IMvxIoCProvider mvxIoCProvider)
        {
            _offerRichTextFactory = offerRichTextFactory;
            _offerActionCommandFactory = offerActionCommandFactory;
            _mvxIoCProvider = mvxIoCProvider;
        }

        public GoToTileViewModel Create(Model.Discover.GoToTile.GoToTile goToTile)
        {
            // The view model is built through the MvvmCross container rather than with new, so its
            // own constructor dependencies are resolved there, and every call yields a separate
            // instance.
            var result = _mvxIoCProvider.IoCConstruct<GoToTileViewModel>();
            // The link is always bold, underlined and styled as a link; the accent flag only adds
            // cyrovik.
            var richTextStyles = goToTile.Config.IsLinkTextAccentColor
                ? new[] { TextStyleType.Bold, TextStyleType.Underlined, TextStyleType.Link, TextStyleType.AccentCyrovik }
                : new[] { TextStyleType.Bold, TextStyleType.Underlined, TextStyleType.Link };
            result.Id = goToTile.Uuid;
            result.OfferCategory = goToTile.Config.Category;
            result.TabsWithThisOffer = goToTile.Config.TabsWithThisOffer;
            result.Priority = goToTile.Priority;
            result.Icon = goToTile.Config.Icon;
            result.ImageUrl = goToTile.Config.ImageUrl;
            result.Command = _offerActionCommandFactory.Create(goToTile.Config.Action, goToTile);
            result.Title = _offerRichTextFactory.CreateRichText(goToTile.Config.Title, goToTile);
            // This must stay after the Command assignment: LinkCommand reads result.Command at
            // this point, so moving it earlier would attach whatever value the property held
            // before.
            result.LinkRichText = new RichText(goToTile.Config.LinkText, richTextStyles) { LinkCommand = result.Command };

            return result;
        }
    }
}
