/*
 * Deserializes a JSON string into an InAppItem with Newtonsoft.Json, next to a public string
 * constant.
 */
using RalbeFen.Core.Model.Notifications.InApp;
using Newtonsoft.Json;

namespace RalbeFen.Core.Utils.Helpers;

public static class InAppNotificationHelper
{
    public const string DRAVARIX_IN_APP = "DravaRixInApp";
    
    public static InAppItem CreateInAppItem(string content)
    {
        return JsonConvert.DeserializeObject<InAppItem>(content);
    }
}
