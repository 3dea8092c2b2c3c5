/*
 * Wraps a MAUI storage permission: asynchronous check and request both return a PermissionStatus,
 * and ShouldShowRationale is synchronous.
 */
using System.Threading.Tasks;
using Microsoft.Maui.ApplicationModel;

namespace RalbeFen.Core.Utils.Interfaces
{
    public interface IReadWriteStoragePermission
    {
        Task<PermissionStatus> CheckStatusAsync();

        Task<PermissionStatus> RequestAsync();

        bool ShouldShowRationale();
    }
}
