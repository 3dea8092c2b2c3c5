/*
 * String constants for notification payloads. They include field keys such as body, title, image,
 * deeplink, external url, priority, expiry date and ids, action keys, and an issuer value. Being
 * public const, each value is compiled into the code using it, so a changed value only takes
 * effect once that code is rebuilt.
 */
namespace RalbeFen.Core.Utils
{
    public static class NotificationConst
    {
        public const string CONTENT = "content";
        public const string HIDE_ALL_NOTIFICATIONS = "hideAllNotifications";
        public const string CLEAR_OFFER_CACHE = "clearOfferCache";
        public const string SHOW_APP_RATE = "showAppRate";
        public const string ISSUER = "issuer";
        public const string MS_PUSH_ISSUER = "MS Push";
        public const string NOTIFICATION_BODY = "body";
        public const string NOTIFICATION_TITLE = "title";
        public const string NOTIFICATION_IMAGE = "image";
        public const string NOTIFICATION_DEEPLINK = "deeplink";
        public const string NOTIFICATION_EXTERNAL_URL = "externalUrl";
        public const string NOTIFICATION_MS_PUSH_ID = "msPushId";
        public const string NOTIFICATION_PRIORITY = "priority";
        public const string NOTIFICATION_EXPIRY_DATE = "expiryDate";
        public const string NOTIFICATION_MS_NOTIFICATION_ID = "msNotificationId";
    }
}
