/*
 * Backs a retention offer tile. Prepare copies the tile's texts, action command, category, tabs,
 * id and priority from the RetentionTile config, then names who the offer targets. The target
 * business number is looked up in the address book: a match shows the contact's name and image,
 * otherwise the formatted number is shown. Only AvatarImage raises change notifications, so later
 * changes to the other properties are not announced to bindings.
 */
using System;
using MvvmCross.Commands;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.ConfigurableTexts;
using RalbeFen.Core.Model.Discover.Offers;
using RalbeFen.Core.Model.Discover.Retention;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.Utils.Interfaces;
using RalbeFen.Core.Resources;
using RalbeFen.Core.ViewModel.Discover.Factories;
using RalbeFen.Core.ViewModel.Discover.Interfaces;
using RalbeFen.Core.ViewModel.Discover.Offers;

namespace RalbeFen.Core.ViewModel.Discover
{
    public class RetentionTileViewModel :
        BaseChildOfferViewModel<RetentionTile>,
        IOfferTileViewModel,
        ITrackableViewModel
    {
        private readonly IOfferActionCommandFactory _offerActionCommandFactory;
        private readonly IOfferRichTextFactory _offerRichTextFactory;
        private readonly IAddressBookService _addressBookService;

        private string _avatarImage;

        public RichText Title { get; private set; }
        public RichText Description { get; private set; }
        public RichText RetentionTarget { get; private set; }

        public string AvatarImage
        {
            get => _avatarImage;
            private set => SetProperty(ref _avatarImage, value);
        }

        public IMvxAsyncCommand Command { get; private set; }

        public System.Collections.Generic.IList<int> TabsWithThisOffer { get; set; }

        public OfferCategory OfferCategory { get; set; }

        public int Priority { get; private set; }

        public RetentionTileViewModel(IOfferActionCommandFactory offerActionCommandFactory, IOfferRichTextFactory offerRichTextFactory, IAddressBookService addressBookService)
        {
            _offerActionCommandFactory = offerActionCommandFactory;
            _offerRichTextFactory = offerRichTextFactory;
            _addressBookService = addressBookService;
        }

        /// <summary>
        /// Assumes retentionTile.Config is non-null; every value except the target comes straight
        /// from the config or the tile.
        /// </summary>
        public override void Prepare(RetentionTile retentionTile)
        {
            Title = _offerRichTextFactory.CreateRichText(retentionTile.Config.Title, retentionTile);
            Description = _offerRichTextFactory.CreateRichText(retentionTile.Config.Description, retentionTile);
            Command = _offerActionCommandFactory.Create(retentionTile.Config.ActionButton, retentionTile);
            OfferCategory = retentionTile.Config.Category;
            TabsWithThisOffer = retentionTile.Config.TabsWithThisOffer;
            Id = retentionTile.Uuid;
            Priority = retentionTile.Priority;
            SetProperRetentionTarget(retentionTile.TargetBusinessId);
        }

        /// <summary>
        /// Picks one of two wording templates and passes the name or number as an additional span.
        /// AvatarImage is assigned only when a contact is found; otherwise it keeps its previous
        /// value.
        /// </summary>
        private void SetProperRetentionTarget(string number)
        {
            var tryFindContact = _addressBookService.FindContactByNumber(number);
            if (tryFindContact == null)
            {
                // No contact is found, so the raw number is formatted, and the result of
                // IsValidMobile is passed to TelephoneNumberFormatter.
                RetentionTarget = new RichText(Wording.PAGE_DISCOVERY_RETENTION_OFFER_FOR_NUMBER_TEXT)
                {
                    AdditionalTextSpans = new System.Collections.Generic.List<RichTextSpan>
                    {
                        new RichText(TelephoneNumberFormatter.Convert(number, number.IsValidMobile()))
                    }
                };
            }
            else
            {
                AvatarImage = tryFindContact.Image;
                RetentionTarget = new RichText(Wording.PAGE_DISCOVERY_RETENTION_OFFER_FOR_TEXT)
                {
                    AdditionalTextSpans = new System.Collections.Generic.List<RichTextSpan>
                    {
                        new RichText(tryFindContact.Name)
                    }
                };
            }
        }
    }
}
