/*
 * Maps a go-to tile model onto a GoToTileViewModel for the discover offers list. The view model is
 * constructed through the IoC provider, and then identity, category, tab, priority, icon and image
 * URL are copied from the tile and its config. The action command is built once and shared by the
 * tile and its link text, so tapping either runs the same action. The title rich text comes from
 * the offer rich-text factory. The link text is built here with a fixed style set.
 */
using System;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.ConfigurableTexts;
using RalbeFen.Core.Model.Discover.GoToTile;
using RalbeFen.Core.Services.Discover.Factories.PromotionalBanners;
using RalbeFen.Core.ViewModel.Discover.Factories;
using RalbeFen.Core.ViewModel.Discover.Offers;
using MvvmCross.IoC;

namespace RalbeFen.Core.Services.Discover.Factories.GoToTiles
{
    using GoToTile = RalbeFen.Core.Model.Discover.GoToTile.GoToTile;

    public class GoToTileViewModelFactory : IGoToTileViewModelFactory, IOfferTileViewModelFactory<GoToTile, GoToTileViewModel>
    {
        private readonly IOfferRichTextFactory _offerRichTextFactory;
        private readonly IOfferActionCommandFactory _offerActionCommandFactory;
        private readonly IMvxIoCProvider _mvxIoCProvider;

        public GoToTileViewModelFactory(IOfferRichTextFactory offerRichTextFactory,
            IOfferActionCommandFactory offerActionCommandFactory,
            IMvxIoCProvider mvxIoCProvider)
        {
            _offerRichTextFactory = offerRichTextFactory;
            _offerActionCommandFactory = offerActionCommandFactory;
            _mvxIoCProvider = mvxIoCProvider;
        }

        /// <summary>
        /// Each call constructs a new view model and fills it from the tile. The config's Action
        /// drives the command, while Title and LinkText drive the two texts.
        /// </summary>
        public GoToTileViewModel Create(GoToTile goToTile)
        {
            var goToTileViewModel = _mvxIoCProvider.IoCConstruct<GoToTileViewModel>();
            // Accent colour only adds AccentCyrovik; the link is always bold, underlined and styled
            // as a link.
            var linkTextStyles = goToTile.Config.IsLinkTextAccentColor
                ? new[]
                {
                    TextStyleType.Bold,
                    TextStyleType.Underlined,
                    TextStyleType.Link,
                    TextStyleType.AccentCyrovik
                }
                : new[]
                {
                    TextStyleType.Bold,
                    TextStyleType.Underlined,
                    TextStyleType.Link
                };

            goToTileViewModel.Id = goToTile.Uuid;
            goToTileViewModel.OfferCategory = goToTile.Config.Category;
            goToTileViewModel.Tab = goToTile.Config.Tab;
            goToTileViewModel.Priority = goToTile.Priority;
            goToTileViewModel.Icon = goToTile.Config.Icon;
            goToTileViewModel.ImageUrl = goToTile.Config.ImageUrl;
            // This must run before the link text is built, because LinkCommand reads Command.
            // Reversing the order would leave the link without a command.
            goToTileViewModel.Command = _offerActionCommandFactory.Create(goToTile.Config.Action, goToTile);
            goToTileViewModel.Title = _offerRichTextFactory.CreateRichText(goToTile.Config.Title, goToTile);
            goToTileViewModel.LinkRichText = new RichText(goToTile.Config.LinkText, linkTextStyles)
            {
                LinkCommand = goToTileViewModel.Command
            };

            return goToTileViewModel;
        }
    }
}
