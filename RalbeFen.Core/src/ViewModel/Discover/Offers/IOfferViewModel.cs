/*
 * Extends the offer tile with display data: title, description, image URL and photo type, avatar
 * image, icons, tags and a rich number target text. It also exposes the underlying Offer and an
 * asynchronous command for navigating to details.
 */
using System.Collections.Generic;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.ConfigurableTexts;
using RalbeFen.Core.Model.Discover.Offers;
using RalbeFen.Core.Model.Discover.Offers.Config;
using RalbeFen.Core.ViewModel.Discover.Interfaces;
using RalbeFen.Core.ViewModel.Discover.Items;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Discover.Offers
{
    public interface IOfferViewModel : IOfferTileViewModel
    {
        string Title { get; }
        string Description { get; }
        IMvxAsyncCommand NavigateToDetailsCommand { get; }
        IEnumerable<IOfferIconItem> OfferIcons { get; }
        OfferTagsViewModel OfferTags { get; }
        string ImageUrl { get; }
        OfferPhotoType PhotoType { get; }
        Offer Offer { get; }
        string AvatarImage { get; }
        RichText NumberTarget { get; }
    }
}
