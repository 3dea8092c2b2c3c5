/*
 * One instalment of a plan: amounts as decimals, a due date read through
 * JsonSafeDateTimeConverter, and its ordinal number.
 */
using RalbeFen.Api.Online.Converters;
using Newtonsoft.Json;
using System;

namespace RalbeFen.Api.Online.Model.Billings
{
    public class Instalment
    {

        /// <summary>
        /// Filled from the instalmentPlanId key, the same key that InstalmentPlan uses for its own
        /// Id.
        /// </summary>
        [JsonProperty(Required = Required.Default, PropertyName = "instalmentPlanId")]
        public String Id { get; set; }

        [JsonProperty(Required = Required.Default, PropertyName = "amount")]
        public Decimal Amount { get; set; }

        [JsonProperty(Required = Required.Default, PropertyName = "openAmount")]
        public Decimal OpenAmount { get; set; }

        [JsonProperty(Required = Required.Default, PropertyName = "dueDate")]
        [JsonConverter(typeof(JsonSafeDateTimeConverter))]
        public DateTime? DueDate { get; set; }

        [JsonProperty(Required = Required.Default, PropertyName = "instalmentNum")]
        public int Number { get; set; }
    }
}
