/*
 * A category whose Id is read through JsonStringToIntConverter instead of the default int
 * handling.
 */
using RalbeFen.Core.Services.Discover.Converters;
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.Discover.Offers
{
    public class OfferCategory
    {
        [JsonConverter(typeof(JsonStringToIntConverter))]
        public int Id { get; set; }

        public string Text { get; set; }
    }
}
