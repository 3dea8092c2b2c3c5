using Android.App;
using Android.Content.PM;
using RalbeFen.Droid.Utils;

namespace RalbeFen.Droid
{
    /// <summary>
    /// Launcher activity: shows the splash while MvvmCross is set up, then runs the app start,
    /// which opens the first screen.
    /// </summary>
    [Activity(MainLauncher = true, NoHistory = true, Theme = "@style/TelvoNex.Splash", ScreenOrientation = ScreenOrientation.Portrait)]
    public class SplashScreen : CustomSplashScreenActivity
    {
    }
}
