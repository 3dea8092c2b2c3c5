using System;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Microsoft.Maui.ApplicationModel;
using RalbeFen.Utils.Interfaces;
using AppTheme = Microsoft.Maui.ApplicationModel.AppTheme;
using LayoutDirection = Microsoft.Maui.ApplicationModel.LayoutDirection;

namespace RalbeFen.Droid.Implementation
{
    /// <summary>
    /// The app's package facts for the shared code, as the head's platform utils read them from
    /// Android's package info (MAUI Essentials' plain net10.0 build has no platform part).
    /// </summary>
    public class PlatformAppInfo : IAppInfo
    {
        private readonly IPlatformUtils _platformUtils;

        public PlatformAppInfo(IPlatformUtils platformUtils)
        {
            _platformUtils = platformUtils;
        }

        private static Context Context => Application.Context;

        public string PackageName => Context.PackageName;

        public string Name => Context.PackageName;

        public string VersionString => Version.ToString();

        public Version Version => _platformUtils.Version;

        public string BuildString => _platformUtils.Build.ToString();

        public AppTheme RequestedTheme =>
            (Context.Resources.Configuration.UiMode & UiMode.NightMask) == UiMode.NightYes ? AppTheme.Dark : AppTheme.Light;

        public AppPackagingModel PackagingModel => AppPackagingModel.Packaged;

        public LayoutDirection RequestedLayoutDirection => LayoutDirection.LeftToRight;

        public void ShowSettingsUI() => _platformUtils.OpenAppSettings();
    }
}
