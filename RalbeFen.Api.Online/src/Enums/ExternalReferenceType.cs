/*
 * External identifier kinds mapped by StringEnumConverter to their EnumMember text. For example,
 * MobileCrmRepresentativeId becomes MOBILE_CRM_REPRESENTATIVE_ID and Bilpak becomes BILPAK.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Runtime.Serialization;

namespace RalbeFen.Api.Online.Enums
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum ExternalReferenceType
    {
        [EnumMember(Value = "GLOBAL_ID")] GlobalId,
        [EnumMember(Value = "MOBILE_CRM_ID")] MobileCrmId,
        [EnumMember(Value = "FIX_CRM_ID")] FixCrmId,
        [EnumMember(Value = "SOW_ID")] SowId,
        [EnumMember(Value = "MOBILE_CRM_REPRESENTATIVE_ID")] MobileCrmRepresentativeId,
        [EnumMember(Value = "FIX_CRM_REPRESENTATIVE_ID")] FixCrmRepresentativeId,
        [EnumMember(Value = "BILPAK")] Bilpak,
    }
}
