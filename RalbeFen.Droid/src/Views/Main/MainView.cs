/*
 * Single-top main activity for the full app, so a new intent that arrives while it is on top
 * reaches OnNewIntent instead of starting another instance. It gives BaseMainView ShopView as the
 * shop type and lets the visible ShopView go back on its own. It picks PrepaidDashboardView or
 * DashboardView as the start view from IsPrepaid.
 */
using System;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using RalbeFen.Core.Services.Deeplink;
using RalbeFen.Core.Utils;
using RalbeFen.Core.ViewModel.Main;
using RalbeFen.Droid.Presenters.Attributes;
using RalbeFen.Droid.Utils;
using RalbeFen.Droid.Views.Dashboard;
using RalbeFen.Droid.Views.Shop;
using MvvmCross;
using Com.Telvilin.Sdk.Injector;


namespace RalbeFen.Droid.Views.Main
{
    [Activity(Label="MainView", NoHistory = false, ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTop)]
    public class MainView : BaseMainView<MainViewModel>
    {
        protected override async void OnNewIntent(Intent intent)
        {
            base.OnNewIntent(intent);

            // Telvilin reads the push extras before link handling. Its result decides below
            // whether the extras are cleared.
            var handledByTelvilin = Injector.HandlePushPayload(intent.Extras);

            // A data URI is handled as a deep link. The helper sends click analytics for a push
            // intent, then IDeeplinkService is resolved from the container and awaited with the
            // URI string.
            if (intent.Data != null)
            {
                Log.Debug(this, $"Handling OnNewIntent deeplink: {intent.Data}", nameof(OnNewIntent));
                NotificationHelper.SendClickedAnalyticsIfMsPushIntent(intent);
                var deeplinkService = Mvx.IoCProvider.Resolve<IDeeplinkService>();

                await deeplinkService.Handle(intent.DataString);
            }

            if (handledByTelvilin)
            {
                // Extras that Telvilin consumed are dropped, so a later read of this intent does
                // not see the same payload again.
                intent.ReplaceExtras(null as Bundle);
            }
        }

        protected override void GoBackForShopView()
        {
            // Does nothing when the visible view is not a ShopView.
            if (MainApplication.ViewList.Last() is ShopView shopView)
            {
                shopView.GoBack();
            }
        }

        protected override Type GetTypeForShopView()
        {
            return typeof(ShopView);
        }

        protected override Type GetTypeForShowStartView()
        {
            return ViewModel.IsPrepaid
                ? typeof(PrepaidDashboardView)
                : typeof(DashboardView);
        }
    }
}
