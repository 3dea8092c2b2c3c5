/*
 * Action kinds converted by StringEnumConverter through their EnumMember text: "link", "deeplink"
 * or "drawer". Strings that match no member raise a serialization error.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace RalbeFen.Core.Model.RemoteAction;

[JsonConverter(typeof(StringEnumConverter))]
public enum ActionType
{
    [EnumMember(Value = "link")] Link,
    [EnumMember(Value = "deeplink")] Deeplink,
    [EnumMember(Value = "drawer")] Drawer
}
