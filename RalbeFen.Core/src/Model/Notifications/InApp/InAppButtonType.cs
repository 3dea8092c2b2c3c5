/*
 * Button styles whose JSON conversion uses StringToEnumWithDefaultConverter. Each has lowercase
 * EnumMember text, and Unknown is 0, the default.
 */
using System.Runtime.Serialization;
using RalbeFen.Api.Online.Converters;
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.Notifications.InApp;

[JsonConverter(typeof(StringToEnumWithDefaultConverter))]
public enum InAppButtonType
{
    [EnumMember(Value = "unknown")] Unknown,
    [EnumMember(Value = "primary")] Primary,
    [EnumMember(Value = "secondary")] Secondary
}
