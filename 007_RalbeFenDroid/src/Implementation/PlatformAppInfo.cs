using System;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Provider;
using Microsoft.Maui.ApplicationModel;
using AppTheme = Microsoft.Maui.ApplicationModel.AppTheme;
using LayoutDirection = Microsoft.Maui.ApplicationModel.LayoutDirection;
using Uri = Android.Net.Uri;

namespace RalbeFen.Droid.Implementation
{
    /// <summary>
    /// The app's package facts for the shared code, read from Android's package info as MAUI
    /// Essentials does it on Android (its plain net10.0 build has no platform part).
    /// </summary>
    public class PlatformAppInfo : IAppInfo
    {
        private static Context Context => Application.Context;

        private static Android.Content.PM.PackageInfo PackageInfo => Context.PackageManager.GetPackageInfo(Context.PackageName, 0);

        public string PackageName => Context.PackageName;

        public string Name => Context.PackageName;

        public string VersionString => PackageInfo.VersionName;

        public Version Version => Version.Parse(VersionString);

        public string BuildString => PackageInfo.LongVersionCode.ToString();

        public AppTheme RequestedTheme =>
            (Context.Resources.Configuration.UiMode & UiMode.NightMask) == UiMode.NightYes ? AppTheme.Dark : AppTheme.Light;

        public AppPackagingModel PackagingModel => AppPackagingModel.Packaged;

        public LayoutDirection RequestedLayoutDirection => LayoutDirection.LeftToRight;

        public void ShowSettingsUI()
        {
            var intent = new Intent(Settings.ActionApplicationDetailsSettings, Uri.Parse($"package:{Context.PackageName}"));
            intent.AddFlags(ActivityFlags.NewTask);
            Context.StartActivity(intent);
        }
    }
}
