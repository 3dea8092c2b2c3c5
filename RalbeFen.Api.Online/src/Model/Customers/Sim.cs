/*
 * SIM card data: the SIM id, two PUK codes and the MSISDN, all strings, plus a list of
 * AdditionalSim entries that stays null when additionalSimCards is absent.
 */
using RalbeFen.Api.Online.Enums;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace RalbeFen.Api.Online.Model.Customers
{

    public class Sim
    {
        /// <summary>
        /// SimId is read from the sim key.
        /// </summary>
        [JsonProperty(Required = Required.Default, PropertyName = "sim")]
        public string SimId { get; set; }

        [JsonProperty(Required = Required.Default, PropertyName = "puk")]
        public string PukNumber { get; set; }

        [JsonProperty(Required = Required.Default, PropertyName = "puk2")]
        public string SecondPukNumber { get; set; }

        [JsonProperty(Required = Required.Default, PropertyName = "msisdn")]
        public string Msisdn { get; set; }

        [JsonProperty(Required = Required.Default, PropertyName = "additionalSimCards")]
        public IList<AdditionalSim> AdditionalSimCards { get; set; }

    }
}
