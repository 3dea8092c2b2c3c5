using RalbeFen.Api.Online.Enums;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace RalbeFen.Api.Online.Model.Services
{
    /// <summary>
    /// Request to activate, deactivate or modify a mobile service.
    /// </summary>
    public class ManageService
    {
        [JsonProperty("serviceId")]
        public string ServiceId { get; set; }

        [JsonProperty("accountId")]
        public string AccountId { get; set; }

        [JsonProperty("action")]
        public ManageServiceAction Action { get; set; }

        /// <summary>
        /// <para>
        /// NOTE: If true service manage process performed in usage complaint mode. 
        /// If false activity source is identified using external token.
        /// </para>
        /// </summary>
        [JsonProperty("complaintMode")]
        public bool ComplaintMode { get; set; }

        /// <summary>
        /// The JSON key is "customerId", though the property is named MobileCrmId.
        /// </summary>
        [JsonProperty("customerId")]
        public string MobileCrmId { get; set; }

        [JsonProperty("informationEmail")]
        public string InformationEmail { get; set; }

        [JsonProperty("mode")]
        public ManageServiceMode Mode { get; set; }


        [JsonProperty("msisdn")]
        public string Msisdn { get; set; }

        [JsonProperty("packageId")]
        public string PackageId { get; set; }


        /// <summary>
        /// The JSON key here is "parameterDtos", while AccountService and Service use "parameters".
        /// </summary>
        [JsonProperty("parameterDtos")]
        public IList<ServiceParameter> Parameters { get; set; }
    }
}
