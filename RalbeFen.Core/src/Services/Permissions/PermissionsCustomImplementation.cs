/*
 * Routes permission status checks, requests and rationale queries by permission type. When the
 * type argument is exactly the app's own ReadWriteStoragePermission model, the call goes to the
 * injected storage handler. Any other type goes to the static MAUI Permissions API. The test
 * compares exact types, so a subclass of the storage model would be sent to MAUI.
 */
using Microsoft.Maui.ApplicationModel;
using MauiPermissions = Microsoft.Maui.ApplicationModel.Permissions;
using RalbeFen.Core.Utils.Interfaces;
using RalbeFen.Utils.Interfaces;

namespace RalbeFen.Core.Services.Permissions
{
    public class PermissionsCustomImplementation : IPermissions
    {
        private readonly IReadWriteStoragePermission _readWriteStoragePermission;

        public PermissionsCustomImplementation(IReadWriteStoragePermission readWriteStoragePermission)
        {
            _readWriteStoragePermission = readWriteStoragePermission;
        }

        /// <summary>
        /// All three members share the same type switch, so adding another custom permission means
        /// changing each of them in the same way.
        /// </summary>
        public Task<PermissionStatus> CheckStatusAsync<TPermission>() where TPermission : MauiPermissions.BasePermission, new() =>
            typeof(TPermission) == typeof(Model.Permissions.ReadWriteStoragePermission) ? _readWriteStoragePermission.CheckStatusAsync() : MauiPermissions.CheckStatusAsync<TPermission>();

        public Task<PermissionStatus> RequestAsync<TPermission>() where TPermission : MauiPermissions.BasePermission, new() =>
            typeof(TPermission) == typeof(Model.Permissions.ReadWriteStoragePermission) ? _readWriteStoragePermission.RequestAsync() : MauiPermissions.RequestAsync<TPermission>();

        public bool ShouldShowRationale<TPermission>() where TPermission : MauiPermissions.BasePermission, new() =>
            typeof(TPermission) == typeof(Model.Permissions.ReadWriteStoragePermission) ? _readWriteStoragePermission.ShouldShowRationale() : MauiPermissions.ShouldShowRationale<TPermission>();
    }
}
