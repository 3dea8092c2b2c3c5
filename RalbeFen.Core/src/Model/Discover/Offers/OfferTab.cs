/*
 * One tab with an Id read through JsonStringToIntConverter, a label and an IsAllFilter flag. All
 * of them are init-only.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Services.Discover.Converters;
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.Discover.Offers
{
    public class OfferTab
    {
        [JsonConverter(typeof(JsonStringToIntConverter))]
        public int Id { get; init; }

        public string Text { get; init; }

        public bool IsAllFilter { get; init; }
    }
}
