/*
 * Notification actions converted by StringEnumConverter. "OPEN_URL" and "DEEP_LINKING" read as
 * OpenUrl and OpenDeeplink.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace RalbeFen.Core.Model.Notifications
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum NotificationActionType
    {
        None,
        [EnumMember(Value = "OPEN_URL")]
        OpenUrl,
        [EnumMember(Value = "DEEP_LINKING")]
        OpenDeeplink,
        /// <summary>
        /// An alias of None with the same value 0, so the two cannot be told apart at runtime.
        /// </summary>
        NotSpecified = None
    }
}
