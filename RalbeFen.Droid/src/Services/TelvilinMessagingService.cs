/*
 * Receives Firebase Cloud Messaging events in a background service. New tokens are forwarded to
 * the Telvilin push handler and broadcast through the messenger, and incoming messages are routed
 * by issuer. MS Push payloads get their deeplink RSA-decrypted, while Telvilin payloads are
 * decrypted by the SDK injector. Command keys (clear offer cache, hide all notifications, show app
 * rate) are executed directly. Any other item is stored and shown in-app when the app is in the
 * foreground on a BaseView; otherwise it is posted as a local system notification (MS Push) or
 * handed back to the SDK (Telvilin). MvvmCross setup and the database are initialized on demand
 * before any resolved service is used.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Text;
using AndroidX.Core.App;
using AndroidX.Core.Content;
using Com.Telvilin.Sdk.Injector;
using Firebase.Messaging;
using Microsoft.Maui.ApplicationModel;
using RalbeFen.Core;
using RalbeFen.Core.Model.Notifications;
using RalbeFen.Core.Services.AppRate;
using RalbeFen.Core.Services.Encryption;
using RalbeFen.Core.Services.Notifications;
using RalbeFen.Core.Services.Push;
using RalbeFen.Core.Services.TelvilinPromotion;
using RalbeFen.Core.Utils;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.Utils.Interfaces;
using RalbeFen.Core.Utils.Messages;
using RalbeFen.Droid.Utils;
using RalbeFen.Droid.Utils.Extensions;
using RalbeFen.Droid.Views;
using MvvmCross;
using MvvmCross.Platforms.Android.Core;
using MvvmCross.Plugin.Messenger;
using Platform = Microsoft.Maui.ApplicationModel.Platform;
using Uri = Android.Net.Uri;

namespace RalbeFen.Droid.Services
{
    /// <summary>
    /// The intent filter on the Firebase messaging event makes Android route FCM token and message
    /// callbacks to this service.
    /// </summary>
    [Service(Exported = false), IntentFilter(new[] {"com.google.firebase.MESSAGING_EVENT"})]
    public class TelvilinMessagingService : FirebaseMessagingService
    {
        // Name and descriptions shown in system settings for the two channels created in
        // SendNotification. Both channels share this name and differ only in description and
        // importance.
        private const string SERVICE_NOTIFICATIONS = "Powiadomienia obsługowe";
        private const string IMPORTANT_SERVICE_NOTIFICATIONS_DESCRIPTION = "Ważne powiadomienia obsługowe";
        private const string SERVICE_NOTIFICATIONS_DESCRIPTION = "Powiadomienia odpowiedzialne za przypominanie o fakturach, blokadach windykacyjnych itp.";

        public override void OnNewToken(string token)
        {
            Log.Debug(this, "New Firebase token received");

            SendRegistrationToServer(token);
        }

        // Null or empty tokens are ignored. Both sent flags are cleared before registering, so
        // each backend is treated as not yet having the new token. The published message carries
        // the new token and the previous one, because AppSettings.FirebaseToken is overwritten
        // only after publishing.
        private void SendRegistrationToServer(string newFirebaseToken)
        {
            if (string.IsNullOrEmpty(newFirebaseToken))
                return;

            EnsureMvxAndroidSetupInitialized();

            AppHistory.IsFirebaseTokenSentToTelvilin = false;
            AppHistory.IsFirebaseTokenSentToMsPush = false;

            Mvx.IoCProvider.Resolve<ITelvilinPushHandler>().RegisterFirebaseToken(newFirebaseToken);
            Mvx.IoCProvider.Resolve<IMvxMessenger>()
                .Publish(new NewFirebaseTokenMessage(this, newFirebaseToken, AppSettings.FirebaseToken));
            
            // Stored last; moving this above Publish would make the message report the new token
            // as the old one too.
            AppSettings.FirebaseToken = newFirebaseToken;
        }

        // Returns early when notifications are disabled in settings or the message has no data
        // payload. Any exception from decryption or handling is caught and logged here.
        public override async void OnMessageReceived(RemoteMessage message)
        {
            MainApplication.ShouldStartApp = false;
            
            base.OnMessageReceived(message);            

            EnsureMvxAndroidSetupInitialized();
            
            if (!AppSettings.IsNotifications || message.Data == null)
                return;
            
            try
            {
                var data = message.Data;

                bool isMsPush = false;
                IDictionary<string, string> decodedData;

                // MS Push is recognised only by an issuer value of exactly "MS Push". Receipt is
                // tracked before decryption, so it is counted even if decryption later fails.
                if (data.ContainsKey("issuer") && data["issuer"] == "MS Push")
                {
                    PushAnalyticsHelper.TrackUserReceivedMsPushNotification(data.GetValueOrDefault("msPushId"),
                        data.GetValueOrDefault("msNotificationId"));
                    isMsPush = true;
                    decodedData = await DecryptPushPayload(data);
                }
                else
                {
                    decodedData = Injector.DecryptPushPayload(data);
                }

                // A Telvilin payload with none of the known keys is ignored. MS Push payloads
                // always continue.
                if (!decodedData.ContainsKey("content") && !decodedData.ContainsKey("clearOfferCache") && !decodedData.ContainsKey("hideAllNotifications") && !decodedData.ContainsKey("showAppRate") && !isMsPush)
                    return;
                
                // Rich Telvilin content is passed to the SDK inside this check, and processing
                // stops.
                if(IsHandledByTelvilin(decodedData))
                    return;

                await SaveAndHandleNotification(decodedData, isMsPush);
            }
            catch (Exception exception)
            {
                Log.Exception(this, exception);
            }
        }
        
        // When a platform setup exists but has no application context yet, the primary
        // initialization runs, followed by the secondary one if the setup is this app's Setup
        // type. Otherwise the singleton's EnsureInitialized is used. Every Mvx.IoCProvider.Resolve
        // call in this class depends on this having run.
        private void EnsureMvxAndroidSetupInitialized()
        {
            var mvxAndroidSetupSingleton = MvxAndroidSetupSingleton.EnsureSingletonAvailable(ApplicationContext);
            var setup = mvxAndroidSetupSingleton.PlatformSetup<MvxAndroidSetup>();
            if (setup != null && setup.ApplicationContext == null)
            {
                setup.InitializePrimary();
                (setup as Setup)?.InitializeSecondaryOverride();
            }
            else
            {
                mvxAndroidSetupSingleton.EnsureInitialized();
            }
        }

        // Only the deeplink value is decrypted; without a non-empty deeplink the dictionary is
        // returned untouched. The same dictionary instance is modified and returned, so the
        // caller's data also holds the decrypted value.
        private static async Task<IDictionary<string, string>> DecryptPushPayload(IDictionary<string, string> data)
        {
            if (!data.TryGetValue("deeplink", out var deeplink) || string.IsNullOrEmpty(deeplink))
                return data;

            var rsaCryptoService = Mvx.IoCProvider.Resolve<IRSACryptoService>();
            
            try
            {
                // Preparing the database sits inside the try, so a failure there is handled the
                // same way as a decryption failure.
                await CheckDataBase();

                deeplink = await rsaCryptoService.Decrypt(deeplink);
            }
            catch (Exception exception)
            {
                // On any failure the deeplink becomes null rather than staying encrypted, the
                // stored RSA keys are removed and the MS Push token-sent flag is cleared. The
                // notification itself is still processed.
                deeplink = null;
                
                rsaCryptoService.RemoveKeys();
                AppHistory.IsFirebaseTokenSentToMsPush = false;
                var eventUI = data.GetValueOrDefault("msPushId");
                var recipeId = data.GetValueOrDefault("msNotificationId");
                PushAnalyticsHelper.TrackErrorOccuredWhileGettingMsPushNotification(eventUI, recipeId, exception, "notificationDecryptingError");
            }
            
            data["deeplink"] = deeplink;
            return data;
        }

        private async Task SaveAndHandleNotification(IDictionary<string, string> data, bool isMsPush)
        {
            await CheckDataBase();

            var notificationService = Mvx.IoCProvider.Resolve<INotificationService>();
            
            // The command keys are checked in order (offer cache, hide all, app rate), and the
            // first one present ends processing. A payload with both clearOfferCache and
            // showAppRate therefore only clears the cache.
            if (await IsOfferCacheHandled(data) || await IsHideAllNotificationsHandled(data, notificationService) || await IsShowAppRateHandled(data))
                return;

            NotificationItem notificationItem;
            
            if (!isMsPush)
            {
                // Telvilin payloads without content stop here, even if they passed the key filter
                // in OnMessageReceived.
                if (!data.TryGetValue("content", out string content) || string.IsNullOrEmpty(content))
                    return;

                if (IsCustomInAppNotification(data))
                {
                    // Custom in-app messages are shown only when the app is in the foreground with
                    // a BaseView on top. Otherwise they are dropped, neither stored nor posted as
                    // a system notification.
                    if (IsApplicationInTheBackground() || !(MvvmCross.Mvx.IoCProvider.Resolve<MvvmCross.Platforms.Android.IMvxAndroidCurrentTopActivity>().Activity is BaseView))
                        return;

                    await notificationService.HandleCustomInApp(InAppNotificationHelper.CreateInAppItem(data["content"]));
                    return;
                }
        
                notificationItem = NotificationHelper.CreateNotificationItemFromTelvilin(content);
            }
            else
            {
                notificationItem = NotificationHelper.CreateNotificationItemFromMsPush(data);
            }

            // True means the item was stored and shown in-app. False covers both a null item and
            // an item stored while the app is not showing a BaseView.
            bool handled = await HandleNotificationItem(notificationItem, notificationService);

            if (handled)
                return;

            // If not shown in-app, MS Push gets a locally built system notification, while
            // Telvilin pushes go back to the SDK.
            if (isMsPush)
            {
                CreateNotification(notificationItem);
            }
            else
            {
                Injector.HandlePushPayload(data);
            }
        }

        // Returns true whenever the key is present, whatever its value, after hiding all
        // notifications.
        private static async Task<bool> IsHideAllNotificationsHandled(IDictionary<string, string> data, INotificationService notificationService)
        {
            if (!data.ContainsKey("hideAllNotifications"))
                return false;

            await notificationService.HideAllNotifications();
            
            return true;
        }
        
        private static async Task<bool> IsShowAppRateHandled(IDictionary<string, string> data)
        {
            if (!data.ContainsKey("showAppRate"))
                return false;

            // The key counts as handled even in the background, where no rating prompt is
            // attempted.
            if (IsApplicationInTheBackground())
                return true;

            var appRateService = Mvx.IoCProvider.Resolve<IAppRateService>();
            await appRateService.SuggestAppRateIfMeetsConditions(true);
            
            return true;
        }

        // Presence of the key alone triggers removal of the cached promotion response.
        private static async Task<bool> IsOfferCacheHandled(IDictionary<string, string> data)
        {
            if (!data.ContainsKey("clearOfferCache"))
                return false;

            var cacheService = Mvx.IoCProvider.Resolve<IPromotionCacheService>();
            await cacheService.RemoveCachedResponse();
            return true;
        }
        
        // A non-null item is always stored before the foreground check. It therefore stays saved
        // even when it is then posted as a system notification or returned to the SDK.
        private static async Task<bool> HandleNotificationItem(NotificationItem? notificationItem, INotificationService notificationService)
        {
            if (notificationItem == null)
                return false;

            await notificationService.StoreNotification(notificationItem);
            
            if (IsApplicationInTheBackground() || !(MvvmCross.Mvx.IoCProvider.Resolve<MvvmCross.Platforms.Android.IMvxAndroidCurrentTopActivity>().Activity is BaseView))
                return false;

            notificationService.Handle(notificationItem);
            
            return true;
        }

        // Initializes the database only when it is not yet ready. It is awaited before decryption
        // and before any notification storage.
        private static async Task CheckDataBase()
        {
            var dataBase = Mvx.IoCProvider.Resolve<IDataBase>();
            if (!dataBase.IsInitialized)
                await dataBase.Init();
        }

        private static bool IsHandledByTelvilin(IDictionary<string, string> data)
        {
            // Rich Telvilin content goes to the SDK in full. A missing content-type, simple-push
            // and custom in-app messages are handled here.
            if (!data.ContainsKey("content-type") || data["content-type"] == "simple-push" || IsCustomInAppNotification(data))
                return false;

            // Returning true makes OnMessageReceived stop, so such payloads are neither stored nor
            // handled locally.
            Injector.HandlePushPayload(data);

            return true;
        }

        private static bool IsCustomInAppNotification(IDictionary<string, string> data)
        {
            return data.ContainsKey("issuer") && data["issuer"] == "MojCyrovikInApp";
        }

        // Success is tracked only after the notification was posted. On failure the error is
        // tracked and rethrown, ending in the catch of OnMessageReceived.
        private void CreateNotification(NotificationItem notificationItem)
        {
            try
            {
                TryCreateAndSendNotification(notificationItem);
                PushAnalyticsHelper.TrackUserShouldSeeMsPushSystemNotification(notificationItem.HashId, notificationItem.MsNotificationId);
            }
            catch (Exception e)
            {
                PushAnalyticsHelper.TrackErrorOccuredWhileGettingMsPushNotification(notificationItem.HashId, notificationItem.MsNotificationId, e, "notificationProcessingError");
                throw;
            }
        }

        private void TryCreateAndSendNotification(NotificationItem notificationItem)
        {
            // Skips silently when there is no item, package manager or package name.
            if (notificationItem == null || PackageManager == null || string.IsNullOrEmpty(ApplicationContext?.PackageName))
                return;

            var title = notificationItem.Title;
            var contentText = notificationItem.Body;
            Intent intent;

            // OpenUrl items open the URL in an external viewer, and any value that is not an http
            // or https URL cancels the notification. Other action types relaunch the app, with the
            // action value, if any, as intent data.
            if (notificationItem.NotificationActionType == NotificationActionType.OpenUrl)
            {
                var actionValue = notificationItem.ActionValue;

                if (!actionValue.IsValidHttpOrHttps())
                    return;
                
                var uriPath = Uri.Parse(actionValue);
                intent = new Intent(Intent.ActionView, uriPath);
                intent.SetFlags(ActivityFlags.NoHistory);
                intent.AddFlags(ActivityFlags.NewTask);
                intent.AddFlags(ActivityFlags.GrantReadUriPermission);
                intent.AddFlags(ActivityFlags.NewDocument);
            }
            else
            {
                intent = PackageManager.GetLaunchIntentForPackage(ApplicationContext.PackageName);
                if (intent == null)
                    return;

                // SetFlags replaces any flags the launch intent already carried.
                intent.SetFlags(ActivityFlags.NewTask | ActivityFlags.ResetTaskIfNeeded);

                if (notificationItem.Issuer == NotificationIssuer.MsPush)
                    NotificationHelper.MarkIntentAsMsPush(intent, notificationItem.HashId, notificationItem.MsNotificationId);

                if (!string.IsNullOrEmpty(notificationItem.ActionValue))
                    intent.SetData(Uri.Parse(notificationItem.ActionValue));
            }
            
            // Request code 0 with UpdateCurrent means a matching earlier pending intent is updated
            // with the new extras instead of a second one being created.
            var pendingIntent = PendingIntent.GetActivity(ApplicationContext, 0, intent, 
                PendingIntentFlags.Immutable | PendingIntentFlags.UpdateCurrent);

            // Normal priority uses the default-importance channel, and any other priority uses the
            // high-importance one. These ids must match the channels created in SendNotification.
            var notificationBuilder = new NotificationCompat.Builder(ApplicationContext,
                    notificationItem.Priority == PushPriority.Normal ? "moj_cyrovik_support_channel" : "moj_cyrovik_support_channel_high")
                .SetSmallIcon(RalbeFen.Droid.Resource.Drawable.notification_icon)
                .SetColor(ContextCompat.GetColor(ApplicationContext, ApplicationContext.GetThemeAttributeResourceId(Resource.Attribute.notification_icon_color)))
                .SetContentTitle(title)
                .SetContentText(contentText)
                .SetAutoCancel(true)
                .SetContentIntent(pendingIntent);

            AddIconIfExists(notificationItem.Image, notificationBuilder, contentText);
            SendNotification(notificationBuilder);
        }

        private static void AddIconIfExists(string image, NotificationCompat.Builder notificationBuilder, string longText)
        {
            // Without an image, the body is shown as expandable big text.
            if (string.IsNullOrEmpty(image))
            {
                notificationBuilder.SetStyle(new NotificationCompat.BigTextStyle().BigText(longText));
                return;
            }
            
            // If the download fails, the bitmap is null and the notification is still sent without
            // a picture. BigLargeIcon(null) hides the large icon while the notification is
            // expanded.
            Bitmap bitmap = GetBitmapFromUrl(image);
            notificationBuilder.SetLargeIcon(bitmap).SetStyle(new NotificationCompat.BigPictureStyle().BigPicture(bitmap).BigLargeIcon(null));
        }

        // Only Java IOExceptions turn into null; other exceptions propagate to CreateNotification.
        // The download runs synchronously on the calling thread.
        private static Bitmap GetBitmapFromUrl(string src)
        {
            try
            {
                var url = new Java.Net.URL(src);
                var connection = (Java.Net.HttpURLConnection)url.OpenConnection();

                if (connection == null)
                    return null;
            
                //Do not disconnect this connection, it's used for bitmap stream
                connection.DoInput = true;
                connection.Connect();

                Stream stream = connection.InputStream;
                Bitmap bitmap = BitmapFactory.DecodeStream(stream);

                return bitmap;
            }
            catch (Java.IO.IOException)
            {
                return null;
            }
        }

        private void SendNotification(NotificationCompat.Builder notificationBuilder)
        {
            var notificationManager = (NotificationManager) GetSystemService(NotificationService);
            if (notificationManager == null)
                return;

            // Channels exist only from API 26. Creating an existing channel again does not reset
            // the user's settings for it, so it is done before every post.
            if ((int) Build.VERSION.SdkInt >= 26)
            {
                var channel = new NotificationChannel("moj_cyrovik_support_channel", SERVICE_NOTIFICATIONS, NotificationImportance.Default)
                {
                    Description = SERVICE_NOTIFICATIONS_DESCRIPTION
                };

                var channelHigh = new NotificationChannel("moj_cyrovik_support_channel_high", SERVICE_NOTIFICATIONS, NotificationImportance.High)
                {
                    Description = IMPORTANT_SERVICE_NOTIFICATIONS_DESCRIPTION
                };

                notificationManager.CreateNotificationChannel(channel);
                notificationManager.CreateNotificationChannel(channelHigh);
            }
        
            // The fixed id of 100 means each new notification posted here replaces the previous
            // one if it is still shown.
            notificationManager.Notify(100, notificationBuilder.Build());
        }

        private static bool IsApplicationInTheBackground()
        {
            var appProcessInfo = new ActivityManager.RunningAppProcessInfo();
            ActivityManager.GetMyMemoryState(appProcessInfo);
            // Only the Foreground importance counts as foreground; a visible but unfocused
            // process, for example, is treated as background.
            return appProcessInfo.Importance != Importance.Foreground;
        }
    }
}
