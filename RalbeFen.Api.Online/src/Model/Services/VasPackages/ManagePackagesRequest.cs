using Newtonsoft.Json;
using System.Collections.Generic;
using RalbeFen.Api.Online.Enums;

namespace RalbeFen.Api.Online.Model.Services.VasPackages
{
    /// <summary>
    /// Order to change the data packages of one subscriber, answered asynchronously through
    /// CallbackUrl.
    /// </summary>
    public class ManagePackagesRequest
    {
        [JsonProperty(propertyName: "mode")]
        public ManagePackageMode Mode { get; set; }

        /// <summary>
        /// The complaint flag uses the YesNo enum, not a bool, so its JSON form follows that enum.
        /// </summary>
        [JsonProperty(propertyName: "complaintMode")]
        public YesNo IsComplaint { get; set; }

        /// <summary>
        /// Identifier of the billing account (mBilling). Required  only for postpaid users
        /// </summary>
        [JsonProperty("accountId")]
        public string AccountId { get; set; }

        /// <summary>
        /// Identifier of the account in Mobile CRM. Required
        /// </summary>
        [JsonProperty("customerId")]
        public string MobileCrmId { get; set; }

        /// <summary>
        /// MSISDN of the subscriber. Required
        /// </summary>
        [JsonProperty("msisdn")]
        public string Msisdn { get; set; }

        /// <summary>
        /// Operator of the order, as defined by ManagePackageOperator.
        /// </summary>
        [JsonProperty(propertyName: "operator")]
        public ManagePackageOperator Operator { get; set; }

        /// <summary>
        /// Url for asynchronous answer after order fulfillment.
        /// </summary>
        [JsonProperty(propertyName: "callbackUrl")]
        public string CallbackUrl { get; set; }

        /// <summary>
        /// Bonuses at order level, separate from those nested in each service entry.
        /// </summary>
        [JsonProperty(propertyName: "bonusList")]
        public IList<ManagePackagesRequestBonus> BonusList { get; set; }

        [JsonProperty(propertyName: "serviceList")]
        public IList<ManagePackagesRequestService> ServiceList { get; set; }
    }
}
