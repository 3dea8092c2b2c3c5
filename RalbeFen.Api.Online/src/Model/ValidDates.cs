/*
 * Holds a validity period as nullable start and end times, read from the keys "startDateTime" and
 * "endDateTime".
 */
using RalbeFen.Api.Online.Converters;
using Newtonsoft.Json;
using System;

namespace RalbeFen.Api.Online.Model
{
    public class ValidDates
    {
        [JsonProperty("startDateTime")]
        public DateTime? StartDate { get; set; }

        [JsonProperty("endDateTime")]
        public DateTime? EndDate { get; set; }
    }
}
