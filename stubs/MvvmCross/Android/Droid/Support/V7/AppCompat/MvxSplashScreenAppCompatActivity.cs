// Stands in for MvvmCross's Android platform (MvxSplashScreenAppCompatActivity): the launcher activity. It
// makes the setup available on create, runs the setup once it is resumed and then starts the app
// (RunAppStartAsync: IMvxAppStart.StartAsync with GetAppStartHint, unless already started).
using Android.OS;
using Android.Runtime;
using AndroidX.AppCompat.App;
using MvvmCross.Platforms.Android.Core;
using MvvmCross.ViewModels;

namespace MvvmCross.Droid.Support.V7.AppCompat;

public abstract class MvxSplashScreenAppCompatActivity : AppCompatActivity
{
    private readonly int _resourceId;
    private Bundle _bundle;

    protected MvxSplashScreenAppCompatActivity(int resourceId = 0)
    {
        _resourceId = resourceId;
    }

    protected MvxSplashScreenAppCompatActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
    {
    }

    protected override void OnCreate(Bundle bundle)
    {
        _bundle = bundle;
        MvxAndroidSetupSingleton.EnsureSingletonAvailable(ApplicationContext);
        base.OnCreate(bundle);
        if (_resourceId != 0)
            SetContentView(_resourceId);
    }

    protected override async void OnResume()
    {
        base.OnResume();
        MvxAndroidSetupSingleton.EnsureSingletonAvailable(ApplicationContext).EnsureInitialized();
        await RunAppStartAsync(_bundle);
    }

    protected virtual async Task RunAppStartAsync(Bundle bundle)
    {
        if (Mvx.IoCProvider.TryResolve(out IMvxAppStart startup) && !startup.IsStarted)
            await startup.StartAsync(GetAppStartHint(bundle));
    }

    protected virtual object GetAppStartHint(object hint = null) => null;
}
