/*
 * A prepaid gift tile factory that also prepares arguments for a confirmation alert when the
 * tile's config carries one. All the common fields come from the base class.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Discover.Prepaid.RechargeGiftTile;
using RalbeFen.Core.Utils.Commands;
using RalbeFen.Core.ViewModel.Discover.Args;
using RalbeFen.Core.ViewModel.Discover.Factories;
using RalbeFen.Core.ViewModel.Discover.Offers.PrepaidTiles;
using MvvmCross.IoC;

namespace RalbeFen.Core.Services.Discover.Factories.PrepaidTiles
{
    public class PrepaidRechargeGiftTileViewModelFactory :
        BasePrepaidGiftTileViewModelFactory<PrepaidRechargeGiftTile, PrepaidRechargeGiftTileConfig, PrepaidRechargeGiftTileViewModel>,
        IPrepaidRechargeGiftTileViewModelFactory
    {
        public PrepaidRechargeGiftTileViewModelFactory(IOfferRichTextFactory offerRichTextFactory, IMvxIoCProvider mvxIoCProvider)
            : base(offerRichTextFactory, mvxIoCProvider)
        {
        }

        protected override void SetAdditionalViewModelProperties(PrepaidRechargeGiftTileViewModel viewModel, PrepaidRechargeGiftTile giftTile)
        {
            var alertConfig = giftTile.Config.ConfirmationConfirmationAlertConfig;

            // Without an alert config, the alert arguments are left untouched, at whatever the
            // freshly constructed view model holds.
            if (alertConfig is null)
            {
                return;
            }

            // The title, button text and both icon URLs are copied as strings, while only the
            // description goes through the inherited rich-text factory, using the same tile as
            // context.
            viewModel.PrepaidRechargeGiftConfirmationAlertArgs = new PrepaidRechargeGiftConfirmationAlertArgs
            {
                ActionButtonText = alertConfig.ActionButtonText,
                IconOnDarkUrl = alertConfig.IconOnDarkUrl,
                IconOnLightUrl = alertConfig.IconOnLightUrl,
                Title = alertConfig.Title,
                Description = OfferRichTextFactory.CreateRichText(alertConfig.Description, giftTile)
            };
        }
    }
}
