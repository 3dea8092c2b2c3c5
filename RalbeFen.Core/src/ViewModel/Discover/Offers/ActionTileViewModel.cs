/*
 * Shows one configured action tile. Prepare copies the tile's config into the view model. Title
 * and description go through the rich-text factory, and the button command comes from the command
 * factory, with the whole tile passed to both as context. Only Id raises change notification, so a
 * view bound before Prepare runs will not see the other values.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.ConfigurableTexts;
using RalbeFen.Core.Model.Discover.ActionTile;
using RalbeFen.Core.Model.Discover.Offers;
using RalbeFen.Core.ViewModel.Discover.Factories;
using RalbeFen.Core.ViewModel.Discover.Interfaces;
using RalbeFen.Core.ViewModel._base;
using MvvmCross.Commands;
using System.Collections.Generic;

namespace RalbeFen.Core.ViewModel.Discover.Offers
{
    public class ActionTileViewModel : BaseChildOfferViewModel<ActionTile>, IOfferTileViewModel, ITrackableViewModel, IDiscoverSectionViewModel
    {
        private readonly IOfferActionCommandFactory _offerActionCommandFactory;
        private readonly IOfferRichTextFactory _offerRichTextFactory;

        public RichText Title { get; private set; }
        public RichText Description { get; private set; }
        public string ButtonText { get; private set; }
        public IMvxAsyncCommand Command { get; private set; }
        public OfferCategory OfferCategory { get; set; }
        public IList<int> TabsWithThisOffer { get; set; }
        public int Priority { get; private set; }

        public ActionTileViewModel(IOfferActionCommandFactory offerActionCommandFactory,
            IOfferRichTextFactory offerRichTextFactory)
        {
            _offerActionCommandFactory = offerActionCommandFactory;
            _offerRichTextFactory = offerRichTextFactory;
        }

        public override void Prepare(ActionTile actionTile)
        {
            // The tile itself is passed along with each text config, so the factory can draw on
            // tile data as well as the configured text.
            Title = _offerRichTextFactory.CreateRichText(actionTile.Config.Title, actionTile);
            Description = _offerRichTextFactory.CreateRichText(actionTile.Config.Description, actionTile);
            ButtonText = actionTile.Config.ActionButton.Text;
            // The command is built once here from the button config and the tile, so the tile's
            // button action is fixed when Prepare runs.
            Command = _offerActionCommandFactory.Create(actionTile.Config.ActionButton, actionTile);
            OfferCategory = actionTile.Config.Category;
            TabsWithThisOffer = actionTile.Config.TabsWithThisOffer;
            // The base class skips visibility tracking while Id is Guid.Empty, so a tile is
            // tracked only after this assignment.
            Id = actionTile.Uuid;
            Priority = actionTile.Priority;
        }
    }
}
