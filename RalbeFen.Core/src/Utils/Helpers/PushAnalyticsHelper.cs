/*
 * Reports the lifecycle of MsPush push notifications to the analytics service: raw data received,
 * a system notification that should now be visible, processing errors, and clicks. Each public
 * method chooses an action value and event name, then hands off to one shared private method. That
 * method builds the custom variables and resolves the analytics service from the MvvmCross
 * container on every call. No state is kept between calls.
 */
using System;
using System.Collections.Generic;
using RalbeFen.Core.Model.Notifications;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Utils.Extensions;
using MvvmCross;

namespace RalbeFen.Core.Utils.Helpers;

public static class PushAnalyticsHelper
{
    public static void TrackUserReceivedMsPushNotification(string pushId, string msNotificationId)
    {
        TrackMsPushEvent("screen.info", "notificationRawDataReceived", pushId, msNotificationId);
    }

    public static void TrackUserShouldSeeMsPushSystemNotification(string pushId, string msNotificationId)
    {
        TrackMsPushEvent("screen.info", "notificationShouldBeVisibleForUser", pushId, msNotificationId);
    }

    /// <summary>
    /// Callers may pass another eventName to mark a different error stage; the action value stays
    /// screen.error.
    /// </summary>
    public static void TrackErrorOccuredWhileGettingMsPushNotification(string pushId, string msNotificationId, Exception exception = null, string eventName = "notificationProcessingError")
    {
        // The event is tracked before the exception, so it is sent even without one.
        TrackMsPushEvent("screen.error", eventName, pushId, msNotificationId);
        if (exception != null)
        {
            Mvx.IoCProvider.Resolve<IAnalyticsService>().TrackException(exception, null);
        }
    }

    public static void TrackUserClickedInMsPushSystemNotification(string pushId, string msNotificationId)
    {
        TrackMsPushEvent("screen.click", "notificationClicked", pushId, msNotificationId);
    }

    /// <summary>
    /// Every event carries issuer and presentation; the identifier keys are added only when
    /// non-empty.
    /// </summary>
    private static void TrackMsPushEvent(string actionValue, string eventName, string pushId, string msNotificationId)
    {
        var customVariables = new Dictionary<string, string>
        {
            ["issuer"] = NotificationIssuer.MsPush.ToName(),
            ["presentation"] = "system"
        };

        // Example: a null pushId with msNotificationId "abc" sends only issuer, presentation and
        // msNotificationIdentifier.
        if (!string.IsNullOrEmpty(pushId))
        {
            customVariables["identifier"] = pushId;
        }
        if (!string.IsNullOrEmpty(msNotificationId))
        {
            customVariables["msNotificationIdentifier"] = msNotificationId;
        }
        // If resolution returns null, the event is dropped without an error.
        Mvx.IoCProvider.Resolve<IAnalyticsService>()?.TrackEvent(actionValue, eventName, customVariables);
    }
}
