/*
 * Holds one attribute of a fixed service: identity, current and new values, validation data, type,
 * allowed values, whether it is required, and the description of the selected value.
 */
using RalbeFen.Api.Online.Converters;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace RalbeFen.Api.Online.Model.Services
{
    public class FixAttribute
    {
        [JsonProperty("id")]
        public string Id { get; set; }


        [JsonProperty("name")]
        public string Name { get; set; }

        /// <summary>
        /// Value is the current setting and NewValue the proposed one. They have separate JSON
        /// keys.
        /// </summary>
        [JsonProperty("value")]
        public string Value { get; set; }

        [JsonProperty("newValue")]
        public string NewValue { get; set; }


        [JsonProperty("description")]
        public string Description { get; set; }

        /// <summary>
        /// Kept as raw strings, so this model does not apply the validation.
        /// </summary>
        [JsonProperty("validationRule")]
        public string ValidationRule { get; set; }

        [JsonProperty("validationParam")]
        public string ValidationParam { get; set; }

        [JsonProperty("type")]
        public string Type { get; set; }

        /// <summary>
        /// Each AllowedValue pairs text shown in the UI with the value that is sent.
        /// </summary>
        [JsonProperty("possibleValues")]
        public IList<AllowedValue> PossibleValues { get; set; }

        /// <summary>
        /// A missing "required" key reads as false.
        /// </summary>
        [JsonProperty("required")]
        public bool Required { get; set; }


        [JsonProperty("selectedValueDescription")]
        public string SelectedValueDescription { get; set; }
    }
}
