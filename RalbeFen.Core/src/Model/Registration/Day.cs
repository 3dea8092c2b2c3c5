/*
 * JSON model pairing a System.DayOfWeek with the list of availability slots that hold on that day.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.Registration
{
    public class Day
    {
        [JsonProperty("dayOfWeek")]
        public DayOfWeek DayOfWeek { set; get; }

        [JsonProperty("availability")]
        public List<AvailabilityOption> Availability { set; get; }
    }
}
