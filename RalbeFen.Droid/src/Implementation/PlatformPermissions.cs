using Android;
using Android.App;
using Android.Content.PM;
using AndroidX.Core.App;
using AndroidX.Core.Content;
using Microsoft.Maui.ApplicationModel;
using MvvmCross;
using MvvmCross.Platforms.Android;
using RalbeFen.Core.Services.Permissions;
using MauiPermissions = Microsoft.Maui.ApplicationModel.Permissions;

namespace RalbeFen.Droid.Implementation
{
    /// <summary>
    /// The Android runtime permissions behind the app's permission calls, checked and requested as
    /// MAUI Essentials does it on Android (its plain net10.0 build has no platform part): a type is
    /// granted when all of its Android permissions are.
    /// </summary>
    public class PlatformPermissions : IPermissions
    {
        private static string[] AndroidPermissions<TPermission>() =>
            typeof(TPermission) == typeof(MauiPermissions.ContactsRead)
                ? new[] { Manifest.Permission.ReadContacts }
                : new PlatformReadWriteStoragePermission().RequiredPermissions.Select(p => p.androidPermission).ToArray();

        private static Activity TopActivity => Mvx.IoCProvider.Resolve<IMvxAndroidCurrentTopActivity>().Activity;

        public Task<PermissionStatus> CheckStatusAsync<TPermission>() where TPermission : MauiPermissions.BasePermission, new() =>
            Task.FromResult(AndroidPermissions<TPermission>().All(p => ContextCompat.CheckSelfPermission(Application.Context, p) == (int)Permission.Granted)
                ? PermissionStatus.Granted : PermissionStatus.Denied);

        public Task<PermissionStatus> RequestAsync<TPermission>() where TPermission : MauiPermissions.BasePermission, new()
        {
            ActivityCompat.RequestPermissions(TopActivity, AndroidPermissions<TPermission>(), 0);
            return CheckStatusAsync<TPermission>();
        }

        public bool ShouldShowRationale<TPermission>() where TPermission : MauiPermissions.BasePermission, new() =>
            AndroidPermissions<TPermission>().Any(p => ActivityCompat.ShouldShowRequestPermissionRationale(TopActivity, p));
    }
}
