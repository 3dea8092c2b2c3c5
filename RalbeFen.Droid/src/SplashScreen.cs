using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using MvvmCross;
using MvvmCross.ViewModels;
using RalbeFen.Core.Services.Deeplink;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Droid.Utils;

namespace RalbeFen.Droid
{
    /// <summary>
    /// Launcher activity: shows the splash while MvvmCross is set up, then runs the app start,
    /// which opens the first screen. It also takes the app's links (from outside, or from a
    /// notification's launch intent): a link the running app can handle now is handled at once;
    /// any other is kept by the deeplink service for the screens after the start.
    /// </summary>
    [Activity(MainLauncher = true, NoHistory = true, Theme = "@style/TelvoNex.Splash", ScreenOrientation = ScreenOrientation.Portrait)]
    [IntentFilter(new[] { Intent.ActionView }, Categories = new[] { Intent.CategoryDefault, Intent.CategoryBrowsable }, DataScheme = "pl.dravarix")]
    public class SplashScreen : CustomSplashScreenActivity
    {
        protected override async Task RunAppStartAsync(Bundle bundle)
        {
            var deeplink = Intent?.DataString;
            if (!string.IsNullOrEmpty(deeplink))
            {
                var deeplinkService = Mvx.IoCProvider.Resolve<IDeeplinkService>();
                // The helper stores a link that cannot be handled now; one that can is handled at
                // once by a running app, or kept for the screens after the start.
                if (DeeplinkHelper.CheckCanHandleDeeplinkAndRestartAppIfNecessary(deeplink, deeplinkService))
                {
                    if (Mvx.IoCProvider.Resolve<IMvxAppStart>().IsStarted)
                    {
                        Finish();
                        await deeplinkService.Handle(deeplink);
                        return;
                    }

                    deeplinkService.StoreDeeplink(deeplink);
                }
            }

            await base.RunAppStartAsync(bundle);
        }
    }
}
