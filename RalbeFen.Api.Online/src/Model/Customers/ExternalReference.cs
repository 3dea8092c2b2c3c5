/*
 * Pairs an identifier with its reference type; the attributes are Newtonsoft's, so
 * System.Text.Json would ignore them.
 */
using Newtonsoft.Json;
using System;
using System.Text.Json.Serialization;
using RalbeFen.Api.Online.Enums;


namespace RalbeFen.Api.Online.Model.Customers
{
    public class ExternalReference
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("type")]
        public ExternalReferenceType Type { get; set; }
    }
}
