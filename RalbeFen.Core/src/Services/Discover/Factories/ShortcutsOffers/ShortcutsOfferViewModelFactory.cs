/*
 * Builds the shortcuts tile view model from a shortcuts offer. It copies the basic offer fields
 * and an optional photo, then adds up to three shortcut navigation entries. Each entry carries an
 * icon, rich texts and an action command bound to the offer. The last entry is flagged so the view
 * can treat it differently. Icon values that cannot be read as OfferIconTypes fall back to the
 * global icon.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Discover.ShortcutsOffers;
using RalbeFen.Core.Services.Discover.Factories.PromotionalBanners;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Json;
using RalbeFen.Core.ViewModel.Discover.Factories;
using RalbeFen.Core.ViewModel.Discover.Offers;
using RalbeFen.Core.ViewModel.Discover.Offers.TileComponents;
using MvvmCross.IoC;
using Newtonsoft.Json;

namespace RalbeFen.Core.Services.Discover.Factories.ShortcutsOffers;

public class ShortcutsOfferViewModelFactory : IShortcutsOfferViewModelFactory
{
    /// <summary>
    /// Caps how many configured shortcuts become entries; any extra ones are dropped in list order.
    /// </summary>
    private const int MAX_CLICKABLE_SHORTCUTS_NUMBER = 3;
    private readonly IOfferRichTextFactory _offerRichTextFactory;
    private readonly IOfferActionCommandFactory _offerActionCommandFactory;
    private readonly IMvxIoCProvider _mvxIoCProvider;
    private readonly IJsonSerializer _jsonSerializer;

    /// <summary>
    /// Per-instance settings for the icon round trip. Enums are read by name through
    /// StringEnumConverter, and no type metadata is written or honoured.
    /// </summary>
    private readonly JsonSerializerSettings _jsonSerializerSettings = new()
    {
        TypeNameHandling = TypeNameHandling.None,
        Converters = new List<JsonConverter> { new Newtonsoft.Json.Converters.StringEnumConverter() }
    };

    public ShortcutsOfferViewModelFactory(
        IOfferRichTextFactory offerRichTextFactory,
        IOfferActionCommandFactory offerActionCommandFactory,
        IMvxIoCProvider mvxIoCProvider,
        IJsonSerializer jsonSerializer)
    {
        _offerRichTextFactory = offerRichTextFactory;
        _offerActionCommandFactory = offerActionCommandFactory;
        _mvxIoCProvider = mvxIoCProvider;
        _jsonSerializer = jsonSerializer;
    }

    public ShortcutsOfferViewModel Create(ShortcutsOffer offer)
    {
        var offerViewModel = _mvxIoCProvider.IoCConstruct<ShortcutsOfferViewModel>();
        offerViewModel.Id = offer.Uuid;
        offerViewModel.Title = offer.Name;
        offerViewModel.OfferCategory = offer.Config.Category;
        offerViewModel.TabsWithThisOffer = offer.Config.TabsWithThisOffer;
        offerViewModel.Priority = offer.Priority;
        offerViewModel.IsTitleDark = offer.Config.IsTitleDark;
        if (offer.Config.Photo != null)
        {
            offerViewModel.PhotoType = offer.Config.Photo.PhotoType;
            offerViewModel.ImageUrl = offer.Config.Photo.Url;
        }
        // Select is lazy, so Take stops after three items and only those entries are built. A null
        // Shortcuts config leaves Shortcuts null, and an empty one gives an empty collection; in
        // both cases no entry is flagged as last.
        offerViewModel.Shortcuts = offer.Config.Shortcuts
                                        ?.Select(
                                              shortcutConfig => CreateShortcutNavigationComponent(shortcutConfig, offer))
                                        .Take(MAX_CLICKABLE_SHORTCUTS_NUMBER).ToMvxObservableCollection();
        var lastShortcut = offerViewModel.Shortcuts?.LastOrDefault();
        if (lastShortcut is not null)
        {
            lastShortcut.IsLastItemOnTheList = true;
        }

        return offerViewModel;
    }

    private ShortcutsOfferNavigationComponent CreateShortcutNavigationComponent(
        ShortcutNavigationItem shortcutNavigationItem, Model.TelvilinPromotion.BasePromotion promotion)
    {
        // Serializes the item's icon value and deserializes it as OfferIconTypes, converting the
        // value to the enum through JSON. Anything that does not parse becomes OfferGlobal.
        var isIconTypeParseResult =
            _jsonSerializer.TryDeserialize(
                            _jsonSerializer.Serialize(shortcutNavigationItem.IconType), out OfferIconTypes iconType,
                            _jsonSerializerSettings);
        if (!isIconTypeParseResult)
        {
            iconType = OfferIconTypes.OfferGlobal;
        }
        return new ShortcutsOfferNavigationComponent
        {
            IconType = iconType,
            MainText = _offerRichTextFactory.CreateRichText(shortcutNavigationItem.MainText, promotion),
            Description = _offerRichTextFactory.CreateRichText(shortcutNavigationItem.Description, promotion),
            Command = _offerActionCommandFactory.Create(shortcutNavigationItem.Action, promotion),
        };
    }
}
