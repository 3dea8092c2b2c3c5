/*
 * Shared creation logic for prepaid gift tiles, generic over the tile model, its config and the
 * view model. Create fills the fields every gift tile has, building four rich texts and an
 * analytics-wrapped command that opens the config's deeplink. It then calls
 * SetAdditionalViewModelProperties as its final step. Subclasses supply their concrete types and
 * override that hook for anything specific to their tile, and the rich-text factory is protected
 * so overrides can build further texts with it.
 */
using System;
using System.Collections.Generic;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Discover.Prepaid;
using RalbeFen.Core.Model.Discover.Prepaid.RechargeGiftTile;
using RalbeFen.Core.Model.Discover.Prepaid.VasGiftTile;
using RalbeFen.Core.Utils.Commands;
using RalbeFen.Core.ViewModel.Discover.Factories;
using RalbeFen.Core.ViewModel.Discover.Offers.PrepaidTiles;
using MvvmCross.IoC;

namespace RalbeFen.Core.Services.Discover.Factories.PrepaidTiles
{
    public abstract class BasePrepaidGiftTileViewModelFactory<TPrepaidGiftTile, TPrepaidGiftTileConfig, TPrepaidGiftTileViewModel>
        where TPrepaidGiftTile : BasePrepaidGiftTile<TPrepaidGiftTileConfig>
        where TPrepaidGiftTileConfig : BasePrepaidGiftTileConfig
        where TPrepaidGiftTileViewModel : BasePrepaidGiftTileViewModel
    {
        private readonly IMvxIoCProvider _mvxIoCProvider;
        protected readonly IOfferRichTextFactory OfferRichTextFactory;

        protected BasePrepaidGiftTileViewModelFactory(IOfferRichTextFactory offerRichTextFactory, IMvxIoCProvider mvxIoCProvider)
        {
            OfferRichTextFactory = offerRichTextFactory;
            _mvxIoCProvider = mvxIoCProvider;
        }

        public TPrepaidGiftTileViewModel Create(TPrepaidGiftTile offer)
        {
            // The view model is constructed through the MvvmCross container, and the generic
            // constraint guarantees that the common properties set below exist on every view model
            // type.
            var viewModel = _mvxIoCProvider.IoCConstruct<TPrepaidGiftTileViewModel>();
            viewModel.Id = offer.Uuid;
            viewModel.Title = OfferRichTextFactory.CreateRichText(offer.Config.Title, offer);
            viewModel.DescriptionBeginning = OfferRichTextFactory.CreateRichText(offer.Config.DescriptionBeginning, offer);
            viewModel.DescriptionLarge = OfferRichTextFactory.CreateRichText(offer.Config.DescriptionLarge, offer);
            viewModel.DescriptionEnd = OfferRichTextFactory.CreateRichText(offer.Config.DescriptionEnd, offer);
            // The lambda captures this viewModel and offer, so Deeplink is read and HandleDeeplink
            // runs only when the command executes. The command is tagged with the name prepaidGift
            // and with DiscoverView, plus the offer's id, code and name as parameters.
            viewModel.Command = new AnalyticsAsyncCommand(
                async () => await viewModel.HandleDeeplink(offer.Config.Deeplink),
                "prepaidGift",
                "DiscoverView",
                new Dictionary<string, string> { { "offerId", offer.Uuid.ToString() }, { "offerCode", offer.Code }, { "offerName", offer.Name } });
            viewModel.OfferCategory = offer.Config.Category;
            viewModel.TabsWithThisOffer = offer.Config.TabsWithThisOffer;
            viewModel.Priority = offer.Priority;
            // This is called last so that overrides see every common property already set and can
            // overwrite any of them.
            SetAdditionalViewModelProperties(viewModel, offer);
            return viewModel;
        }

        /// <summary>
        /// The hook is empty by default, so a subclass that does not override it gets exactly the
        /// common fields.
        /// </summary>
        protected virtual void SetAdditionalViewModelProperties(TPrepaidGiftTileViewModel viewModel, TPrepaidGiftTile giftTile)
        {
        }
    }
}
