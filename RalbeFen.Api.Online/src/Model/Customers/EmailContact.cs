/*
 * Pairs an email address with its AddressType, mapped from the type and emailAddress keys.
 */
using RalbeFen.Api.Online.Enums;
using Newtonsoft.Json;
using System;

namespace RalbeFen.Api.Online.Model.Customers
{
    public class EmailContact 
    {
        [JsonProperty("type")]
        public AddressType Type { get; set; }

        [JsonProperty("emailAddress")]
        public string EmailAddress { get; set; }
    }
}
