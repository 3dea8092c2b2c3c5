/*
 * Declares permission requests and a granted check for MAUI BasePermission types, one request
 * variant named for forcing a custom alert. The check returns a bool rather than a
 * PermissionStatus.
 */
using System.Threading.Tasks;
using Microsoft.Maui.ApplicationModel;
using static Microsoft.Maui.ApplicationModel.Permissions;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.Services.Permissions;

public interface IPermissionsService
{
    Task<PermissionStatus> AskForPermission<T>() where T : BasePermission, new();

    Task<PermissionStatus> AskForPermissionWithForcingCustomAlert<T>() where T: BasePermission, new();

    Task<bool> CheckIfPermissionGranted<T>() where T : BasePermission, new();
}
