/*
 * Builds the Android side of the MvvmCross start-up. CreateApp fills the container with platform
 * services before the Core app object exists, and gives the app a reset delegate that repeats the
 * same registrations on the same provider. The framework then asks for the presenter, for the
 * dispatcher that sends view requests to it, and for the top-activity tracker, which PlatformUtils
 * resolves to find the visible screen. InitializeSecondaryOverride lets code outside this class
 * run the second start-up phase.
 */
using Android.App;
using RalbeFen.Api.Online.Http;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Services.Deeplink;
using RalbeFen.Core.Services.Dialog;
using RalbeFen.Core.Services.Permissions;
using RalbeFen.Core.Services.Push;
using RalbeFen.Core.Services.RemoteConfig;
using RalbeFen.Core.Sources.TelvilinAuthorization;
using RalbeFen.Core.Sources.TelvilinDocument;
using RalbeFen.Core.Sources.TelvilinPromotion;
using RalbeFen.Core.Utils.Interfaces;
using RalbeFen.Droid.Implementation;
using RalbeFen.Droid.Implementation.Analytics;
using RalbeFen.Droid.Implementation.Dialog;
using RalbeFen.Droid.Implementation.Http;
using RalbeFen.Droid.Implementation.Push;
using RalbeFen.Droid.Implementation.RemoteConfig;
using RalbeFen.Droid.Presenters;
using RalbeFen.Droid.Utils;
using MvvmCross.IoC;
using MvvmCross.Platforms.Android;
using MvvmCross.Platforms.Android.Core;
using MvvmCross.Platforms.Android.Presenters;
using MvvmCross.ViewModels;
using MvvmCross.Views;

namespace RalbeFen.Droid
{
    /// <summary>
    /// MvvmCross start-up of the Android head: creates the Core app, puts the platform services
    /// into the container (again whenever the app resets its types), and presents through the
    /// bottom-navigation presenter on the main thread.
    /// </summary>
    public class Setup : MvxAndroidSetup<Core.App>
    {
        /// <summary>
        /// Registration comes first, so the services are already in the container when the app
        /// object is created.
        /// </summary>
        protected override IMvxApplication CreateApp(IMvxIoCProvider iocProvider)
        {
            RegisterNativeTypes(iocProvider);

            var app = new Core.App();
            // The lambda captures iocProvider, so a later reset registers the same native types
            // again into the same container.
            app.ResetNativeTypes = () => RegisterNativeTypes(iocProvider);
            return app;
        }

        /// <summary>
        /// Second start-up phase (creating and initializing the app), for a start made outside
        /// the launcher, e.g. by a push message.
        /// </summary>
        public void InitializeSecondaryOverride() => InitializeSecondary();

        /// <summary>
        /// AndroidViewAssemblies are the assemblies the presenter searches for view types.
        /// </summary>
        protected override IMvxAndroidViewPresenter CreateViewPresenter() =>
            new MvxAppCompatViewWithBottomNavigationPresenter(AndroidViewAssemblies);

        /// <summary>
        /// View requests from view models go through this dispatcher to Presenter.
        /// </summary>
        protected override IMvxViewDispatcher CreateViewDispatcher() => new MoAndroidViewDispatcher(Presenter);

        /// <summary>
        /// The presenter replays a fragment show through CustomCurrentTopActivity once a finished
        /// activity is destroyed, so that tracker is the top-activity source.
        /// </summary>
        protected override IMvxAndroidCurrentTopActivity CreateAndroidCurrentTopActivity()
        {
            // The tracker learns about activities through lifecycle callbacks, so it must be
            // registered on the Application. When ApplicationContext is null, the static
            // Application.Context is used, and if neither is an Application, registration is
            // skipped with no error.
            var currentTopActivity = new CustomCurrentTopActivity();
            ((ApplicationContext ?? Application.Context) as Application)?.RegisterActivityLifecycleCallbacks(currentTopActivity);
            // Static flag marking that the tracker has been created; it is set whether or not the
            // callbacks were registered.
            CustomCurrentTopActivity.Initialized = true;
            return currentTopActivity;
        }

        /// <summary>
        /// Each entry builds its implementation on the first resolve and shares that one instance
        /// afterwards. When ResetNativeTypes calls this again, every type is registered once more,
        /// so the next resolve builds a fresh instance.
        /// </summary>
        private static void RegisterNativeTypes(IMvxIoCProvider iocProvider)
        {
            iocProvider.LazyConstructAndRegisterSingleton<IDialogService, DialogService>();
            iocProvider.LazyConstructAndRegisterSingleton<ILocalize, Localize>();
            iocProvider.LazyConstructAndRegisterSingleton<IStorageManager, StorageManager>();
            iocProvider.LazyConstructAndRegisterSingleton<IClipBoardService, ClipBoardService>();
            iocProvider.LazyConstructAndRegisterSingleton<IAddressBookService, AddressBookService>();
            iocProvider.LazyConstructAndRegisterSingleton<IReadWriteStoragePermission, PlatformReadWriteStoragePermission>();
            iocProvider.LazyConstructAndRegisterSingleton<IPermissions, PlatformPermissions>();
            iocProvider.LazyConstructAndRegisterSingleton<INotificationUtils, NotificationUtils>();
            iocProvider.LazyConstructAndRegisterSingleton<IPromotionSource, PromotionSource>();
            iocProvider.LazyConstructAndRegisterSingleton<IDocumentSource, DocumentSource>();
            iocProvider.LazyConstructAndRegisterSingleton<ITelvilinAuthorizationSource, TelvilinAuthorizationSource>();
            iocProvider.LazyConstructAndRegisterSingleton<IFirebaseAnalyticsHandler, FirebaseAnalyticsHandler>();
            iocProvider.LazyConstructAndRegisterSingleton<ITelvilinAnalyticsHandler, TelvilinAnalyticsHandler>();
            iocProvider.LazyConstructAndRegisterSingleton<IHttpMessageHandlerProvider, HttpMessageHandlerProvider>();
            iocProvider.LazyConstructAndRegisterSingleton<IPushPermissionService, Implementation.PushPermissionService>();
            iocProvider.LazyConstructAndRegisterSingleton<ITelvilinPushHandler, TelvilinPushHandler>();
            iocProvider.LazyConstructAndRegisterSingleton<IDynamicLinksService, DynamicLinksService>();
            iocProvider.LazyConstructAndRegisterSingleton<IAndroidConfigService, AndroidRemoteConfigService>();
            iocProvider.LazyConstructAndRegisterSingleton<IAppRemoteConfig, AppRemoteConfig>();
            // As a singleton, PlatformUtils keeps one pair of biometric callbacks for all callers.
            iocProvider.LazyConstructAndRegisterSingleton<RalbeFen.Utils.Interfaces.IPlatformUtils, PlatformUtils>();
            // The MAUI connectivity and app-info interfaces are answered by this app's own
            // platform classes.
            iocProvider.LazyConstructAndRegisterSingleton<Microsoft.Maui.Networking.IConnectivity, PlatformConnectivity>();
            iocProvider.LazyConstructAndRegisterSingleton<Microsoft.Maui.ApplicationModel.IAppInfo, PlatformAppInfo>();
            iocProvider.LazyConstructAndRegisterSingleton<ISQLite, Implementation.SQLite>();
            iocProvider.LazyConstructAndRegisterSingleton<RalbeFen.Core.Services.TelvilinPromotion.IPromotionResponseMapper<Com.Telvilin.Sdk.Promotions.Model.Promotion.Promotion>, PromotionResponseMapper>();
            iocProvider.LazyConstructAndRegisterSingleton<RalbeFen.Utils.Interfaces.IRSAKeysService, RSAKeysService>();
        }
    }
}
