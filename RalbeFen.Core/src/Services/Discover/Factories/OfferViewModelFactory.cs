/*
 * Builds the discover card view model for a configured offer. CreateConfiguredOffer picks one of
 * three card types from the active user's login type and the offer's VAS config.
 * FillViewModelProperties then copies the shared fields and adds the parts that depend on the card
 * type: the action command, a contact-based target line for plain offer cards, and the VAS texts.
 * Recommended offers are handed straight to the recommended-offers factory. Filling can also write
 * BottomItems back onto the offer's config, so it changes the model as well as the view model.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Discover.Offers;
using RalbeFen.Core.Model.Discover.Offers.Config;
using RalbeFen.Core.Model.TelvilinPromotion;
using RalbeFen.Core.Model.TelvilinDocument;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Utils;
using RalbeFen.Core.Utils.Builders;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.Utils.Interfaces;
using RalbeFen.Core.ViewModel.Discover;
using RalbeFen.Core.ViewModel.Discover.Factories;
using RalbeFen.Core.ViewModel.Discover.Items;
using RalbeFen.Core.ViewModel.Discover.Offers;
using MvvmCross;
using IOfferViewModel = RalbeFen.Core.ViewModel.Discover.Offers.IOfferViewModel;
using OfferViewModel = RalbeFen.Core.ViewModel.Discover.Offers.OfferViewModel;

namespace RalbeFen.Core.Services.Discover.Factories;

public class OfferViewModelFactory : IOfferFactory
{
    private readonly IOfferActionCommandFactory _offerActionCommandFactory;
    private readonly IUserService _userService;
    private readonly IRecommendedOffersViewModelFactory _recommendedOffersViewModelFactory;
    private readonly IOfferTagsFactory _offerTagsFactory;
    private readonly IOfferIconsFactory _offerIconsFactory;
    /// <summary>
    /// Used only by SetNumberTarget, to resolve the offer's business number to an address book
    /// contact.
    /// </summary>
    private readonly IAddressBookService _addressBookService;

    public OfferViewModelFactory(
        IRecommendedOffersViewModelFactory recommendedOffersViewModelFactory,
        IOfferTagsFactory offerTagsFactory,
        IOfferIconsFactory offerIconsFactory,
        IOfferActionCommandFactory offerActionCommandFactory,
        IUserService userService,
        IAddressBookService addressBookService)
    {
        _recommendedOffersViewModelFactory = recommendedOffersViewModelFactory;
        _offerTagsFactory = offerTagsFactory;
        _offerIconsFactory = offerIconsFactory;
        _offerActionCommandFactory = offerActionCommandFactory;
        _userService = userService;
        _addressBookService = addressBookService;
    }

    /// <summary>
    /// The login type is read from the active user on every call, so the same offer can produce a
    /// different card type for a different user.
    /// </summary>
    public BaseOfferViewModel CreateConfiguredOffer(Offer offer)
    {
        // Any login type other than LOGIN_PASSWORD always gets the quick card; otherwise a VAS config
        // picks the VAS card, else the plain offer card.
        var offerViewModel = _userService.ActiveUser.LoginType == LoginType.LOGIN_PASSWORD
                                 ? offer.Config.VasOfferConfig != null
                                       ? Mvx.IoCProvider.IoCConstruct<VasOfferViewModel>()
                                       : (BaseOfferViewModel)Mvx.IoCProvider.IoCConstruct<OfferViewModel>()
                                 : Mvx.IoCProvider.IoCConstruct<QuickOfferViewModel>();
        return FillViewModelProperties(offer, offerViewModel);
    }

    /// <summary>
    /// Delegates unchanged: unlike configured offers, the user's login type plays no part in
    /// choosing recommended cards.
    /// </summary>
    public IEnumerable<IOfferViewModel> CreateRecommendedOffers(RecommendationResponse recommendationResponse, Offer offer) =>
        _recommendedOffersViewModelFactory.CreateRecommendedOffers(recommendationResponse, offer);

    /// <summary>
    /// Fills fields in an order that matters. The config photo is set first, and
    /// SetDefaultCompabilityPhoto then overwrites PhotoType and ImageUrl when Items holds an
    /// OfferPhoto, so an item photo wins over Config.Photo. Returns the same instance it was given.
    /// </summary>
    private BaseOfferViewModel FillViewModelProperties(Offer offer, BaseOfferViewModel offerViewModel)
    {
        offerViewModel.Id = offer.Uuid;
        offerViewModel.Title = offer.Name;
        offerViewModel.Description = offer.Description;

        if (offer.Config.Photo != null)
        {
            offerViewModel.PhotoType = offer.Config.Photo.PhotoType;
            offerViewModel.ImageUrl = offer.Config.Photo.Url;
            // Icons are built only when a config photo exists; otherwise OfferIcons is left
            // untouched.
            offerViewModel.OfferIcons = _offerIconsFactory.CreateOfferIconItems(offer.Config.Photo.Icons);
        }

        if (offer.Config.MainTags != null)
        {
            offerViewModel.OfferTags = Mvx.IoCProvider.ConstructAndPrepareViewModel<OfferTagsViewModel, OfferTags>(
                _offerTagsFactory.CreateSortedOfferTags(offer.Config.MainTags));
        }

        // Copies Buttons into BottomItems only when BottomItems is unset and there is at least one
        // button. This changes the offer's own config, so later readers of the same Offer see the
        // copied list. The new list holds the same button objects, and an existing BottomItems,
        // even an empty one, is never replaced.
        if (offer.Config.Buttons is {Count: > 0} && offer.Config.BottomItems is null)
        {
            offer.Config.BottomItems = new List<IOfferItem>(offer.Config.Buttons);
        }

        SetDefaultCompabilityPhoto(offer, offerViewModel);

        offerViewModel.OfferCategory = offer.Config.Category;
        offerViewModel.TabsWithThisOffer = offer.Config.TabsWithThisOffer;
        offerViewModel.Offer = offer;
        offerViewModel.Priority = offer.Priority;

        if (offer.Config.OfferAction is not null) {
            // The offer is cast to BasePromotion because the command factory takes the promotion
            // as the context for the action.
            offerViewModel.Action = _offerActionCommandFactory.Create(offer.Config.OfferAction, (BasePromotion) offer);
        }

        // The pattern also matches any type derived from OfferViewModel, so the target line is
        // added for those types as well.
        if (offerViewModel is OfferViewModel offerItemViewModel) {
            SetNumberTarget(offerItemViewModel, offer.BusinessId);
        }

        if (offerViewModel is VasOfferViewModel vasOfferViewModel)
        {
            // Reading VasOfferConfig here relies on CreateConfiguredOffer, the only caller,
            // choosing this card type only when that config is non-null.
            vasOfferViewModel.BackgroundType = offer.Config.VasOfferConfig.BackgroundType;
            vasOfferViewModel.OpenTitleText = offer.Config.VasOfferConfig.OpenTitleText;
            vasOfferViewModel.StatusText = offer.Config.VasOfferConfig.StatusText;
        }

        return offerViewModel;
    }

    /// <summary>
    /// A null or empty business id leaves NumberTarget and AvatarImage unset. Otherwise, a contact
    /// match yields an avatar plus the contact's name, and no match yields the formatted number.
    /// </summary>
    private void SetNumberTarget(BaseOfferViewModel offerViewModel, string businessId) {
        if (string.IsNullOrEmpty(businessId))
            return;

        var lookupResult = _addressBookService.FindContactByNumber(businessId);
        if (lookupResult is null) {
            SetDefaultNumberTarget(offerViewModel, businessId);
            return;
        }

        SetAvatarAndNumberTarget(offerViewModel, lookupResult);
    }

    private static void SetAvatarAndNumberTarget(BaseOfferViewModel offerViewModel, LookupResult lookupResult) {
        offerViewModel.AvatarImage = lookupResult.Image;
        // Two spans: the localized prefix as plain text, then the contact's name in bold.
        offerViewModel.NumberTarget = new RichTextBuilder()
            .WithSpan(Wording.PAGE_DISCOVERY_RETENTION_OFFER_FOR_TEXT)
            .WithSpan(lookupResult.Name, TextStyleType.Bold)
            .Build();
    }

    private static void SetDefaultNumberTarget(BaseOfferViewModel offerViewModel, string businessId) {
        // The formatter is told whether the id is a valid mobile number, so mobile and other
        // numbers can be formatted differently. The formatted number becomes the bold second span.
        offerViewModel.NumberTarget = new RichTextBuilder()
            .WithSpan(Wording.PAGE_DISCOVERY_RETENTION_OFFER_FOR_NUMBER_TEXT)
            .WithSpan(TelephoneNumberFormatter.Convert(businessId, StringHelpers.IsValidMobile(businessId)), TextStyleType.Bold)
            .Build();
    }

    private static void SetDefaultCompabilityPhoto(Offer offer, BaseOfferViewModel offerViewModel)
    {
        // When Items is null or holds no OfferPhoto, the photo values set earlier from the config
        // are kept. Only the first OfferPhoto counts.
        var photo = offer.Config.Items?.OfType<OfferPhoto>().FirstOrDefault();
        if (photo is null)
            return;

        offerViewModel.PhotoType = photo.PhotoType;
        offerViewModel.ImageUrl = photo.Url;
    }
}
