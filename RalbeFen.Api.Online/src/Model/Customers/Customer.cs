/*
 * Extends UserBase with the customer's party identity, contact media, external references and
 * segments, all read from JSON.
 */
using RalbeFen.Api.Online.Model.Base;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace RalbeFen.Api.Online.Model.Customers
{
    public class Customer : UserBase
    {
        [JsonProperty("engagedParty")]
        public EngagedParty EngagedParty { get; set; }

        /// <summary>
        /// Typed as IList, so Json.NET fills it with a List&lt;ContactMedium&gt; by default.
        /// </summary>
        [JsonProperty("contactMedium")]
        public IList<ContactMedium> ContactMediums { get; set; }

        [JsonProperty("externalReference")]
        public IList<ExternalReference> ExternalReferences { get; set; }

        [JsonProperty("segment")]
        public List<Segment> Segments { get; set; }
    }
}
