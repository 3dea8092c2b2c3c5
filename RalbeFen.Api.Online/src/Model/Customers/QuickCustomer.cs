/*
 * Short customer profile: a list of segments read from customerSegments, the customer type as a
 * LegalFormType enum, and a CIM id string. Segments stays null when the key is absent.
 */
using System.Collections.Generic;
using RalbeFen.Api.Online.Enums;
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Customers
{
    public class QuickCustomer
    {
        [JsonProperty(Required = Required.Default, PropertyName = "customerSegments")]
        public List<Segment> Segments { get; set; }
        [JsonProperty(Required = Required.Default, PropertyName = "customerType")]
        public LegalFormType CustomerType { get; set; }
        [JsonProperty(Required = Required.Default, PropertyName = "cimId")]
        public string CimId { get; set; }
    }
}
