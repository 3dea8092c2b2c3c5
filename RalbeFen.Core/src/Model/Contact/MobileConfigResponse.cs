/*
 * Newtonsoft deserialization targets for a mobile contact config response. The top level holds a
 * token, call-me-back texts and an immediate countdown, and the nested data is split into
 * call-me-back user data and call user data. Several C# names differ from their JSON keys, so the
 * JsonProperty strings, not the property names, fix the wire format.
 */
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.Contact
{
    public class MobileConfigResponse
    {
        [JsonProperty("token")]
        public string Token { get; set; }

        [JsonProperty("cmbConsentText")]
        public string CmbConsentText { get; set; }

        [JsonProperty("cmbInformationText")]
        public string CmbInformationText { get; set; }

        /// <summary>
        /// An integer field, so a missing key leaves it 0.
        /// </summary>
        [JsonProperty("cmbImmediateCountdown")]
        public int CmbImmediateCountdown { get; set; }

        [JsonProperty("data")]
        public Data Data { get; set; }
    }

    public class Data
    {
        [JsonProperty("cmbUserData")]
        public CmbUserData CmbUserData { get; set; }

        [JsonProperty("callUserData")]
        public CallUserData CallUserData { get; set; }
    }

    public class CallUserData
    {
        [JsonProperty("engagementId")]
        public string EngagementId { get; set; }

        /// <summary>
        /// Mapped from the JSON key "category", not "categoryId".
        /// </summary>
        [JsonProperty("category")]
        public string CategoryId { get; set; }
    }

    public class CmbUserData
    {
        /// <summary>
        /// On output the key is written with exactly this casing. On input Newtonsoft falls back to
        /// a case-insensitive match.
        /// </summary>
        [JsonProperty("CMBengagementID")]
        public string CmBengagementId { get; set; }

        /// <summary>
        /// This key and the gwe keys use snake_case unlike the rest; renaming the properties leaves
        /// the format unchanged, but editing these strings changes it.
        /// </summary>
        [JsonProperty("customer_state")]
        public string CustomerState { get; set; }

        [JsonProperty("globalVisitID")]
        public string GlobalVisitId { get; set; }

        [JsonProperty("gwe_category")]
        public string GweCategory { get; set; }

        [JsonProperty("gwe_rule")]
        public string GweRule { get; set; }

        /// <summary>
        /// Mapped from the key "opis", whatever the property is named.
        /// </summary>
        [JsonProperty("opis")]
        public string Desc { get; set; }

        [JsonProperty("pageID")]
        public string PageId { get; set; }

        [JsonProperty("personalScenario")]
        public string PersonalScenario { get; set; }

        [JsonProperty("urlReferrer")]
        public string UrlReferrer { get; set; }

        [JsonProperty("userIdentificationNumber")]
        public string UserIdentificationNumber { get; set; }

        [JsonProperty("visitID")]
        public string VisitId { get; set; }

        [JsonProperty("webSessionId")]
        public string WebSessionId { get; set; }

        [JsonProperty("cmbConsentId")]
        public string CmbConsentId { get; set; }

        [JsonProperty("cmbInformationId")]
        public string CmbInformationId { get; set; }

        [JsonProperty("cmbImmediateTarget")]
        public string CmbImmediateTarget { get; set; }

        [JsonProperty("cmbPhoneNumber")]
        public string CmbPhoneNumber { get; set; }
    }
}
