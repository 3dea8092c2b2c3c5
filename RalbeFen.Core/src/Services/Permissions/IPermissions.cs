/*
 * Mirrors the static MAUI Permissions methods as an instance interface. Each generic keeps the
 * BasePermission, new() constraint that those methods require, so a call can be forwarded
 * unchanged.
 */
using System.Threading.Tasks;
using Microsoft.Maui.ApplicationModel;
using static Microsoft.Maui.ApplicationModel.Permissions;

namespace RalbeFen.Core.Services.Permissions;

public interface IPermissions
{
    Task<PermissionStatus> CheckStatusAsync<TPermission>()
        where TPermission : BasePermission, new();
        
    Task<PermissionStatus> RequestAsync<TPermission>()
        where TPermission : BasePermission, new();
        
    bool ShouldShowRationale<TPermission>()
        where TPermission : BasePermission, new();
}
