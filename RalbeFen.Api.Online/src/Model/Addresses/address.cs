/*
 * Maps a postal address to and from JSON with Json.NET. Address holds the type, country, postcode,
 * locality and street fields, and nests a CbsReference that holds identifier strings for the same
 * places.
 */
using RalbeFen.Api.Online.Enums;
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Addresses
{
    public class Address
    {
        [JsonProperty("type")] public AddressType Type { get; set; }
        [JsonProperty("country")] public string Country { get; set; }
        [JsonProperty("postcode")] public string Postcode { get; set; }
        [JsonProperty("locality")] public string Locality { get; set; }
        [JsonProperty("streetType")] public string StreetType { get; set; }
        [JsonProperty("streetName")] public string StreetName { get; set; }
        /// <summary>
        /// Serialized under the shorter key streetNr.
        /// </summary>
        [JsonProperty("streetNr")] public string StreetNumber { get; set; }
        [JsonProperty("internalAddress")] public string InternalAddress { get; set; }
        /// <summary>
        /// Nested object under cbsReference; stays null when that key is absent from the JSON.
        /// </summary>
        [JsonProperty("cbsReference")] public CbsReference CBS { get; set; }
    }
    
    public class CbsReference
    {
        /// <summary>
        /// All identifiers are kept as strings rather than numbers.
        /// </summary>
        [JsonProperty("localityId")] public string LocalityId { get; set; }
        [JsonProperty("communityId")] public string CommunityId { get; set; }
        [JsonProperty("districtId")] public string DistrictId { get; set; }
        [JsonProperty("stateOrProvinceId")] public string StateOrProvinceId { get; set; }
        [JsonProperty("streetNameId")] public string StreetNameId { get; set; }
        [JsonProperty("streetTypeId")] public string StreetTypeId { get; set; }
    }
}
