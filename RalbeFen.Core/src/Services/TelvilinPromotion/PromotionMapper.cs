/*
 * Builds one typed promotion from a raw Promotion by copying its top-level fields and
 * deserializing its Params JSON into the config type. The caller's serializer settings are used
 * when given, otherwise a default set. Failures are caught, logged, reported to analytics and
 * returned as default, which is null because the promotion type is constrained to a class.
 */
using RalbeFen.Core.Converters.JsonConverters;
using RalbeFen.Core.Exceptions.AppExceptions.Promotions;
using RalbeFen.Core.Model.Discover.Base;
using RalbeFen.Core.Model.Discover.Offers.Config.OfferRichText;
using RalbeFen.Core.Model.TelvilinPromotion;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Utils;
using RalbeFen.Core.Utils.Json;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace RalbeFen.Core.Services.TelvilinPromotion;

public class PromotionMapper : IPromotionMapper
{
    private readonly IAnalyticsService _analyticsService;
    private readonly IJsonSerializer _jsonSerializer;

    public PromotionMapper(IAnalyticsService analyticsService, IJsonSerializer jsonSerializer)
    {
        this._analyticsService = analyticsService;
        this._jsonSerializer = jsonSerializer;
    }

    /// <summary>
    /// Callers must expect null from both catch blocks. A null promotion throws inside TryMap and
    /// lands in the second catch, which has no Uuid to attach.
    /// </summary>
    public TPromotionType Map<TPromotionType, TConfigType>(Promotion promotion, JsonSerializerSettings serializerSettings = null)
        where TPromotionType : BasePromotion<TConfigType>, new()
        where TConfigType : BaseOfferConfig
    {
        try
        {
            return TryMap<TPromotionType, TConfigType>(promotion, serializerSettings);
        }
        catch (Exception exception) when (promotion != null)
        {
            var mapperException = new PromotionMapperException(promotion.Uuid, exception);
            Log.Exception(this, mapperException, nameof(Map));
            _analyticsService.TrackException(mapperException);
            return default;
        }
        catch (Exception exception)
        {
            Log.Exception(this, exception, nameof(Map));
            _analyticsService.TrackException(exception);
            return default;
        }
    }

    private TPromotionType TryMap<TPromotionType, TConfigType>(Promotion promotion, JsonSerializerSettings serializerSettings)
        where TPromotionType : BasePromotion<TConfigType>, new()
        where TConfigType : BaseOfferConfig
    {
        // Config is deserialized inside the object initializer, so a bad Params payload throws
        // before anything is returned and no half-filled promotion escapes to the caller.
        var basePromotion = new TPromotionType
        {
            Uuid = promotion.Uuid,
            Name = promotion.Name,
            Description = promotion.Description,
            Code = promotion.Code,
            Images = promotion.Images,
            Priority = promotion.Priority,
            Config = _jsonSerializer.Deserialize<TConfigType>(promotion.Params, GetSerializerSettings(serializerSettings))
        };

        return basePromotion;
    }

    private static JsonSerializerSettings GetSerializerSettings(JsonSerializerSettings serializerSettings)
    {
        // When no settings are passed, a new default object is built on each call with rich-text
        // and string-enum converters and type-name handling turned off.
        var settings = serializerSettings ?? new JsonSerializerSettings()
        {
            TypeNameHandling = TypeNameHandling.None,
            Converters = new List<JsonConverter>{
                new RichTextJsonConverter<OfferRichTextConfig>(),
                new Newtonsoft.Json.Converters.StringEnumConverter()
            }
        };

        return settings;
    }
}
