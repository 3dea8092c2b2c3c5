/*
 * Supplies the Newtonsoft converter set used to read offer JSON, and clones an Offer by
 * round-tripping it through JSON. The clone writes with OfferWriterConverter and reads back with
 * that same reader converter set.
 */
using System.Collections.Generic;
using RalbeFen.Core.Model.Discover.Offers.Config.OfferRichText;
using RalbeFen.Core.Services.Discover.Converters;
using RalbeFen.Core.Utils.Extensions;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using RalbeFen.Core.Model.Discover.Offers;
using RalbeFen.Core.Converters.JsonConverters;

namespace RalbeFen.Core.Services.Discover
{
    public class OfferJsonSerializerService : IOfferJsonSerializerService
    {
        /// <summary>
        /// Builds a new list of new converter instances on every call. StringEnumConverter lets
        /// enum values be read from their names.
        /// </summary>
        public List<JsonConverter> GetOfferDeserializeJsonConverters() =>
            new()
            {
                new OfferSectionConverter(),
                new OfferSectionTariffUpgradeSetConverter(),
                new RichTextJsonConverter<OfferRichTextConfig>(),
                new OfferDeviceSelectionJsonConverter(),
                new OfferTariffSetItemConverter(),
                new StringEnumConverter(),
                new OfferSummaryItemConverter()
            };

        public Offer Clone(Offer offer) =>
            offer.CloneWithJsonSerialization<Offer>(GetOfferDeserializeJsonConverters(), new List<JsonConverter> { new OfferWriterConverter() });
    }
}
