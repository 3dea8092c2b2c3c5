/*
 * A prepaid gift tile factory for the Vas gift tile. It adds nothing to the base, so its view
 * models get only the common gift tile fields, including the deeplink command with its analytics.
 */
using RalbeFen.Core.Model.Discover.Prepaid.VasGiftTile;
using RalbeFen.Core.ViewModel.Discover.Factories;
using RalbeFen.Core.ViewModel.Discover.Offers.PrepaidTiles;
using MvvmCross.IoC;

namespace RalbeFen.Core.Services.Discover.Factories.PrepaidTiles
{
    public class PrepaidVasGiftTileViewModelFactory :
        BasePrepaidGiftTileViewModelFactory<PrepaidVasGiftTile, PrepaidVasGiftTileConfig, PrepaidVasGiftTileViewModel>,
        IPrepaidVasGiftTileViewModelFactory
    {
        public PrepaidVasGiftTileViewModelFactory(IOfferRichTextFactory offerRichTextFactory, IMvxIoCProvider mvxIoCProvider)
            : base(offerRichTextFactory, mvxIoCProvider)
        {
        }
    }
}
