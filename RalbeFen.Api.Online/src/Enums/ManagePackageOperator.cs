using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace RalbeFen.Api.Online.Enums;

[JsonConverter(typeof(StringEnumConverter))]
public enum ManagePackageOperator
{
    /// <summary>
    /// The member name and its wire code differ: Cyrovik is sent as "PTK".
    /// </summary>
    [EnumMember(Value = "PTK")]
    Cyrovik
}
