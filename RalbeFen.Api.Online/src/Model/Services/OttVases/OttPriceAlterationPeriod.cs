/*
 * Two integer period bounds, periodFrom and periodTo; a field that is absent deserializes to zero.
 */
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Services.OttVases
{
    public class OttPriceAlterationPeriod
    {
        [JsonProperty("periodFrom")]
        public int PeriodFrom { get; set; }

        [JsonProperty("periodTo")]
        public int PeriodTo { get; set; }
    }
}
