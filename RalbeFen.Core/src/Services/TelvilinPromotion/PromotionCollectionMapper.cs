/*
 * Turns raw Promotion records into typed promotion models. Map parses each record's Params JSON
 * and picks an OfferType from its offerType field, or from the record's PromotionType when that
 * field is absent. It drops Offer items whose version is unsupported and hands the rest to
 * IPromotionMapper with the serializer settings that type needs. An exception for one record is
 * logged and tracked, and that record is left out instead of failing the batch. The result is a
 * lazy sequence, so this work runs again each time it is enumerated.
 */
using RalbeFen.Core.Converters.JsonConverters;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Exceptions.AppExceptions;
using RalbeFen.Core.Exceptions.AppExceptions.Promotions;
using RalbeFen.Core.Model.Discover.Offers.Config.OfferRichText;
using RalbeFen.Core.Model.RemoteAction;
using RalbeFen.Core.Model.TelvilinPromotion;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Services.Discover;
using RalbeFen.Core.Services.Discover.Converters;
using RalbeFen.Core.Services.Shop.Converters;
using RalbeFen.Core.Utils;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.Utils.Json;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;

namespace RalbeFen.Core.Services.TelvilinPromotion;

public class PromotionCollectionMapper : IPromotionCollectionMapper
{
    /// <summary>
    /// These are property names looked up in each record's Params JSON: offerType chooses the
    /// mapping and version gates Offer items.
    /// </summary>
    public const string OFFER_TYPE = "offerType";
    public const string VERSION = "version";

    private readonly IAnalyticsService _analyticsService;
    private readonly IPromotionMapper _promotionMapper;
    private readonly IJsonSerializer _jsonSerializer;
    /// <summary>
    /// Offer settings take their converters from IOfferJsonSerializerService at construction, while
    /// the shop and ghost settings below are fixed field initializers.
    /// </summary>
    private readonly JsonSerializerSettings _offerSerializerSettings;
    /// <summary>
    /// Shop and ghost settings differ only in their first converter, ShopOfferItemConverter or
    /// GhostConfigConverter. Both add rich-text and string-enum converters and turn type-name
    /// handling off, so type names in the payload do not choose the types that get created.
    /// </summary>
    private readonly JsonSerializerSettings _shopOfferSerializerSettings = new()
    {
        TypeNameHandling = TypeNameHandling.None,
        Converters = new List<JsonConverter>
        {
            new ShopOfferItemConverter(),
            new RichTextJsonConverter<OfferRichTextConfig>(),
            new Newtonsoft.Json.Converters.StringEnumConverter()
        }
    };
    private readonly JsonSerializerSettings _ghostSerializerSettings = new()
    {
        TypeNameHandling = TypeNameHandling.None,
        Converters = new List<JsonConverter>
        {
            new GhostConfigConverter(),
            new RichTextJsonConverter<OfferRichTextConfig>(),
            new Newtonsoft.Json.Converters.StringEnumConverter()
        }
    };

    public PromotionCollectionMapper(IAnalyticsService analyticsService,
        IPromotionMapper promotionMapper,
        IJsonSerializer jsonSerializer,
        IOfferJsonSerializerService offerJsonSerializerService)
    {
        _analyticsService = analyticsService;
        _promotionMapper = promotionMapper;
        _jsonSerializer = jsonSerializer;
        _offerSerializerSettings = new JsonSerializerSettings()
        {
            TypeNameHandling = TypeNameHandling.None,
            Converters = offerJsonSerializerService.GetOfferDeserializeJsonConverters()
        };
    }

    public IEnumerable<BasePromotion> Map(IEnumerable<Promotion> promotionData)
    {
        // Select is deferred: nothing is parsed until the caller enumerates, and enumerating twice
        // parses and logs twice. Failed records, unsupported ones, and ones IPromotionMapper
        // returns as null all become null and are removed by the Where below.
        return promotionData.Select(promotion =>
        {
            try
            {
                var promotionJObject = _jsonSerializer.Parse(promotion.Params);
                OfferType offerType = GetOfferType(promotionJObject, promotion);

                // Unsupported items yield null instead of throwing, so they are skipped without
                // being logged or tracked.
                return IsSupportedPromotion(promotionJObject, offerType) ? MapPromotionByType(offerType, promotion) : null;
            }
            catch (Exception exception) when (promotion != null)
            {
                // With a non-null record, the error is wrapped with its Uuid so that the tracked
                // exception identifies the failing promotion.
                var mapperException = new PromotionMapperException(promotion.Uuid, exception);
                Log.Exception(this, mapperException, nameof(Map));
                _analyticsService.TrackException(mapperException);

                return null;
            }
            catch (Exception exception)
            {
                // Reached only when the record itself is null and has no Uuid to attach, so the
                // raw exception is logged and tracked.
                Log.Exception(this, exception, nameof(Map));
                _analyticsService.TrackException(exception);

                return null;
            }
        })
        .Where(promotion => promotion is not null);
    }

    /// <summary>
    /// Only Offer is version-gated, so every other type is supported whatever its version field
    /// says. A missing version passes null to OfferHelper.VerifyVersion, and its result decides.
    /// </summary>
    private static bool IsSupportedPromotion(Newtonsoft.Json.Linq.JToken jsonObject, OfferType offerType)
    {
        string? itemVersion = jsonObject?.SelectToken(VERSION)?.Value<string>();

        return offerType switch
        {
            OfferType.Offer when (OfferHelper.VerifyVersion(itemVersion) == Enums.VersionControl.Unsupported) => false,
            _ => true
        };
    }

    /// <summary>
    /// An offerType string is matched to the enum ignoring case, so "shop" or "SHOP" both give
    /// OfferType.Shop. An unrecognised word throws InvalidOfferTypeException, which Map catches.
    /// Numeric text such as "3" also parses, even to a value with no named member, and that value
    /// then reaches the default arm of MapPromotionByType and throws.
    /// </summary>
    private static OfferType GetOfferType(Newtonsoft.Json.Linq.JToken jsonObject, Promotion promotion) =>
        jsonObject?.SelectToken(OFFER_TYPE)?.Value<string>() switch
        {
            null => GetOfferTypeByPromotionType(promotion),
            string offerType => Enum.TryParse<OfferType>(offerType, true, out var parsedType) ? parsedType
                : throw new InvalidOfferTypeException(promotion.Uuid)
        };

    /// <summary>
    /// Used only when the JSON has no offerType: General becomes Offer, Custom becomes Ghost, and
    /// any other PromotionType throws.
    /// </summary>
    [Obsolete("Separating promotions by PromotionType is deprecated. Use OfferType instead. Can be removed when all promotions contain offerType field.")]
    private static OfferType GetOfferTypeByPromotionType(Promotion promotion) =>
        promotion.Type switch
        {
            PromotionType.General => OfferType.Offer,
            PromotionType.Custom => OfferType.Ghost,
            _ => throw new InvalidOfferTypeException(promotion.Uuid)
        };

    /// <summary>
    /// Offer, Ghost and Shop get their own settings. Every other type passes none, so the shown
    /// PromotionMapper falls back to its default rich-text and string-enum settings. An OfferType
    /// with no arm here throws, and Map turns that into a skipped record, so a new type's
    /// promotions are dropped until an arm is added.
    /// </summary>
    private BasePromotion MapPromotionByType(OfferType offerType, Promotion promotion) =>
        offerType switch
            {
            OfferType.Offer =>
                _promotionMapper.Map<Model.Discover.Offers.Offer, Model.Discover.Offers.OfferConfig>(promotion, _offerSerializerSettings),
            OfferType.Ghost =>
                _promotionMapper.Map<Ghost, ActionDescriptor>(promotion, _ghostSerializerSettings),
            OfferType.Gift =>
                _promotionMapper.Map<Model.Discover.GiftOffers.GiftOffer, Model.Discover.GiftOffers.GiftOfferConfig>(promotion),
            OfferType.GbDonation =>
                _promotionMapper.Map<Model.Discover.Donations.GbDonationOffer, Model.Discover.Donations.GbDonationOfferConfig>(promotion),
            OfferType.ActionTile =>
                _promotionMapper.Map<Model.Discover.ActionTile.ActionTile, Model.Discover.ActionTile.ActionTileConfig>(promotion),
            OfferType.ContactTile =>
                _promotionMapper.Map<Model.Discover.ContactTile.ContactTile, Model.Discover.ContactTile.ContactTileConfig>(promotion),
            OfferType.ShortcutsOffer =>
                _promotionMapper.Map<Model.Discover.ShortcutsOffers.ShortcutsOffer, Model.Discover.ShortcutsOffers.ShortcutsOfferConfig>(promotion),
            OfferType.Retention =>
                _promotionMapper.Map<Model.Discover.Retention.RetentionTile, Model.Discover.Retention.RetentionTileConfig>(promotion),
            OfferType.Survey =>
                _promotionMapper.Map<Model.Discover.Survey.SurveyTile, Model.Discover.Survey.SurveyTileConfig>(promotion),
            OfferType.PromotionalBanner =>
                _promotionMapper.Map<Model.Discover.PromotionalBanner.PromotionalBanner, Model.Discover.PromotionalBanner.PromotionalBannerConfig>(promotion),
            OfferType.Shop =>
                _promotionMapper.Map<Model.Shop.ShopOffer, Model.Shop.ShopOfferConfig>(promotion, _shopOfferSerializerSettings),
            OfferType.InfoTile =>
                _promotionMapper.Map<Model.Discover.InfoTile.InfoTile, Model.Discover.InfoTile.InfoTileConfig>(promotion),
            OfferType.TextHeaderTile =>
                _promotionMapper.Map<Model.Discover.TextHeaderTile.TextHeaderTile, Model.Discover.TextHeaderTile.TextHeaderTileConfig>(promotion),
            OfferType.GoToTile =>
                _promotionMapper.Map<Model.Discover.GoToTile.GoToTile, Model.Discover.GoToTile.GoToTileConfig>(promotion),
            OfferType.OfferTabs =>
                _promotionMapper.Map<Model.Discover.Offers.OfferTabs, Model.Discover.Offers.OfferTabsConfig>(promotion),
            OfferType.SatisfactionPoll =>
                _promotionMapper.Map<Model.Discover.SatisfactionPoll.SatisfactionPoll, Model.Discover.SatisfactionPoll.SatisfactionPollConfig>(promotion),
            OfferType.ImageHeaderTile =>
                _promotionMapper.Map<Model.Discover.ImageHeaderTile.ImageHeaderTile, Model.Discover.ImageHeaderTile.ImageHeaderTileConfig>(promotion),
            OfferType.PrepaidVasGiftTile =>
                _promotionMapper.Map<Model.Discover.Prepaid.VasGiftTile.PrepaidVasGiftTile, Model.Discover.Prepaid.VasGiftTile.PrepaidVasGiftTileConfig>(promotion),
            OfferType.PrepaidRechargeGiftTile =>
                _promotionMapper.Map<Model.Discover.Prepaid.RechargeGiftTile.PrepaidRechargeGiftTile, Model.Discover.Prepaid.RechargeGiftTile.PrepaidRechargeGiftTileConfig>(promotion),
            OfferType.BreakingNews =>
                _promotionMapper.Map<Model.Discover.BreakingNews.BreakingNewsTile, Model.Discover.BreakingNews.BreakingNewsTileConfig>(promotion),
            _ => throw new InvalidOfferTypeException(promotion.Uuid)
            };
}
