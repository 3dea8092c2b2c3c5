/*
 * Contract summary with an id, a type, validity dates and the MSISDN string. The type reuses the
 * BillingType enum of billing accounts. Both dates are nullable, so absent keys stay null, and
 * nothing checks that the start precedes the end.
 */
using RalbeFen.Api.Online.Enums;
using Newtonsoft.Json;
using System;

namespace RalbeFen.Api.Online.Model.Contract
{
    public class ContractInfo
    {
        [JsonProperty(Required = Required.Default, PropertyName = "contractId")]
        public string ContractId { get; set; }
        [JsonProperty(Required = Required.Default, PropertyName = "contractType")]
        public BillingType ContractType { get; set; }
        [JsonProperty(Required = Required.Default, PropertyName = "endDate")]
        public DateTime? EndDate { get; set; }
        [JsonProperty(Required = Required.Default, PropertyName = "startDate")]
        public DateTime? StartDate { get; set; }
        [JsonProperty(Required = Required.Default, PropertyName = "msisdn")]
        public string Msisdn { get; set; }
    }
}
