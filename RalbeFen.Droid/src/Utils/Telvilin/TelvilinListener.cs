/*
 * Configures the Telvilin SDK for the application and serves as its callback target for push
 * registration and injector links. Constructing it runs InitTelvilin, which applies SDK settings
 * and builds the SDK with this object as the push-registration listener. Later, registration
 * requests pass the stored Firebase token to a handler resolved from the IoC container. Deep links
 * go to the app's deeplink service, and URLs open through SystemUtils. Both link callbacks return
 * false for walkthrough sources and true otherwise.
 */
using System;
using Android.App;
using Android.Content;
using RalbeFen.Core;
using RalbeFen.Core.Services.Deeplink;
using RalbeFen.Core.Services.Push;
using RalbeFen.Core.Utils;
using MvvmCross;
using Com.Telvilin.Sdk.Core.Listeners;
using Com.Telvilin.Sdk.Core.Settings;
using Com.Telvilin.Sdk.Core.Utils;
using Com.Telvilin.Sdk.Injector.Callback;

namespace RalbeFen.Droid.Utils.Telvilin
{
    /// <summary>
    /// Receives push registration requests and injector link callbacks from Telvilin, and
    /// configures the SDK when it is constructed.
    /// </summary>
    public class TelvilinListener : Java.Lang.Object, IOnRegisterForPushListener, IOnInjectorListener
    {
        private readonly MainApplication _application;

        public TelvilinListener(MainApplication application)
        {
            _application = application;
            // _application must be assigned before this call, because InitTelvilin passes it to
            // the SDK builder.
            InitTelvilin();
        }

        public void OnRegisterForPushRequired()
        {
            // The IoC container may not be ready when Telvilin asks for registration, so the
            // handler is only used once it can be resolved.
            if (Mvx.IoCProvider != null && Mvx.IoCProvider.CanResolve<ITelvilinPushHandler>())
            {
                Mvx.IoCProvider.Resolve<ITelvilinPushHandler>().RegisterFirebaseToken(AppSettings.FirebaseToken);
            }
        }

        public bool OnDeepLink(InjectorSource p0, string deeplink)
        {
            Log.Debug(this, "Handling Telvilin OnDeepLink: " + deeplink, nameof(OnDeepLink));
            // Unlike OnRegisterForPushRequired, this resolves without checking the container, so
            // it expects IoC setup to have finished.
            var deeplinkService = Mvx.IoCProvider.Resolve<IDeeplinkService>();
            deeplinkService.Handle(deeplink);
            // The link has already been handled by this point. Only the return value depends on
            // whether the source is the walkthrough.
            return p0 != InjectorSource.Walkthrough;
        }

        public bool OnOpenUrl(InjectorSource p0, string p1)
        {
            // The application context is used to open the URL, and the source only affects the
            // return value.
            SystemUtils.OpenURL(_application, p1);
            return p0 != InjectorSource.Walkthrough;
        }

        private void InitTelvilin()
        {
            string apiKey = "YOUR_TELVILIN_API_KEY";
            // These settings are applied to the shared instance before Build: automatic tracking
            // off, automatic injector off, notification encryption on.
            Settings.Instance.Tracker.AutoTracking.Enabled = false;
            Settings.Instance.Injector.Automatic = false;
            Settings.Instance.Notifications.Encryption = true;

            // Registers this object for push-registration callbacks and sets ids and names for the
            // default and high-priority notification channels.
            Com.Telvilin.Sdk.Core.Telvilin.Builder.With(_application, apiKey, "Sample App")
                .PushRegistrationRequired(this)
                .NotificationDefaultChannelId("sample_app_notification_channel")
                .NotificationDefaultChannelName("Sample App Channel")
                .NotificationHighPriorityChannelId("sample_app_notification_channel_high")
                .NotificationHighPriorityChannelName("Sample App High Channel")
                .Build();
        }
    }
}
