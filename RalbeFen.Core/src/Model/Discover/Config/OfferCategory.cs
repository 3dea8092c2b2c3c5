/*
 * Offer category with a numeric id and display text.
 */
using RalbeFen.Core.Services.Discover.Converters;
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.Discover.Config
{
    public class OfferCategory
    {
        /// <summary>
        /// Id is read through JsonStringToIntConverter rather than Newtonsoft's default int
        /// handling.
        /// </summary>
        [JsonConverter(typeof(JsonStringToIntConverter))]
        public int Id { get; set; }

        public string Text { get; set; }
    }
}
