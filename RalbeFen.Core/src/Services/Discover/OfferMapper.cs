/*
 * Turns raw promotions into offers by copying their plain fields and deserializing each
 * promotion's params JSON into an offer configuration with the injected serializer and a fixed set
 * of custom converters. If mapping a promotion throws, that promotion is logged, reported to
 * analytics and left out, so one bad payload does not stop the rest from being mapped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RalbeFen.Core.Model.Discover;
using RalbeFen.Core.Model.Discover.Config;
using RalbeFen.Core.Model.TelvilinPromotion;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Services.Discover.Converters;
using RalbeFen.Core.Utils;
using RalbeFen.Core.Utils.Json;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace RalbeFen.Core.Services.Discover
{
    public class OfferMapper : IPromotionMapper<Offer>
    {
        private readonly IJsonSerializer _jsonSerializer;
        private readonly IAnalyticsService _analyticsService;

        public OfferMapper(IJsonSerializer jsonSerializer, IAnalyticsService analyticsService)
        {
            _jsonSerializer = jsonSerializer;
            _analyticsService = analyticsService;
        }

        public IEnumerable<Offer> Map(IEnumerable<Promotion> promotionData)
        {
            // The projection is lazy: nothing is deserialized until the caller enumerates the
            // result, and each new enumeration deserializes every promotion again. The try block
            // therefore guards work done at enumeration time, not at this call.
            return promotionData.Select(p =>
                {
                    try
                    {
                        // The settings turn off type-name handling, so type names in the JSON are
                        // not used to pick types. They also add converters for header items,
                        // device options and details, sections and summaries, plus string-to-enum
                        // conversion.
                        return new Offer
                        {
                            Uuid = p.Uuid,
                            Name = p.Name,
                            Description = p.Description,
                            Code = p.Code,
                            Images = p.Images,
                            Priority = p.Priority,
                            Config = _jsonSerializer.Deserialize<OfferConfig>(p.Params, new JsonSerializerSettings
                            {
                                TypeNameHandling = TypeNameHandling.None,
                                Converters = new List<JsonConverter>
                                {
                                    new OfferHeaderItemConverter(),
                                    new OfferDeviceOptionConverter(),
                                    new OfferDeviceDetailConverter(),
                                    new OfferSectionConverter(),
                                    new OfferSummaryConverter(),
                                    new StringEnumConverter()
                                }
                            })
                        };
                    }
                    catch (Exception e)
                    {
                        // A failed promotion becomes null here and is removed by the Where below,
                        // so the output can hold fewer offers than the input.
                        Log.Exception(e);
                        _analyticsService.TrackException(e);
                        return null;
                    }
                })
                .Where(g => g != null);
        }
    }
}
