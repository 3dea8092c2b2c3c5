/*
 * Validity window with nullable start and end times. Either may be null, and nothing checks their
 * order.
 */
using Newtonsoft.Json;
using System;

namespace RalbeFen.Api.Online.Model.Customers
{
    public class ValidForDates
    {
        [JsonProperty(Required = Required.Default, PropertyName = "startDateTime")]
        public DateTime? StartDateTime { get; set; }
        [JsonProperty(Required = Required.Default, PropertyName = "endDateTime")]
        public DateTime? EndDateTime { get; set; }
    }
}
