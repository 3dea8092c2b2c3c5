/*
 * Rules for one service parameter: allowed values, mandatory and read-only flags, length bounds,
 * data type, order, default value and validation rules.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using RalbeFen.Api.Online.Enums;

namespace RalbeFen.Api.Online.Model.Services
{
    /// <summary>
    /// Service parameter definitions.
    /// </summary>
    public class ServiceParameterDefinition
    {
        [JsonProperty(propertyName: "allowedValues")]
        public IList<AllowedValue> AllowedValues { get; set; }

        /// <summary>
        /// Nullable, so an absent isMandatory stays null and can be told apart from an explicit
        /// false.
        /// </summary>
        [JsonProperty(propertyName: "isMandatory")]
        public bool? IsMandatory { get; set; }

        [JsonProperty(propertyName: "isReadOnly")]
        public bool? IsReadOnly { get; set; }

        /// <summary>
        /// Both length bounds are strings, so callers must parse them before comparing them as
        /// numbers.
        /// </summary>
        [JsonProperty(propertyName: "minLength")]
        public string MinLength { get; set; }

        [JsonProperty(propertyName: "maxLength")]
        public string MaxLength { get; set; }

        [JsonProperty(propertyName: "paramComment")]
        public string Comment { get; set; }

        [JsonProperty(propertyName: "paramDataType")]
        public ServiceParameterDataType DataType { get; set; }

        /// <summary>
        /// The order number is a string, so sorting by it directly compares text, and "10" sorts
        /// before "2".
        /// </summary>
        [JsonProperty(propertyName: "paramOrderNo")]
        public string OrderNo { get; set; }

        [JsonProperty(propertyName: "paramValueDefault")]
        public string ValueDefault { get; set; }

        [JsonProperty(propertyName: "validationRules")]
        public IList<ValidationRule> ValidationRules { get; set; }
    }
}
