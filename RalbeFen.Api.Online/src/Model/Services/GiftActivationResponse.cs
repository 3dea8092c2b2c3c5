/*
 * Holds the result of a gift activation and an optional disposition id.
 */
using RalbeFen.Api.Online.Enums;
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Services
{
    public class GiftActivationResponse
    {
        [JsonProperty("result")]
        public ServiceResultType ResultStatus { get; set; }

        /// <summary>
        /// Nullable, so an absent id stays null and is not read as zero.
        /// </summary>
        [JsonProperty("dispositionId")]
        public long? DispositionId { get; set; }
    }
}
