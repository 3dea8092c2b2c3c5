/*
 * Declares one async call that asks for push permission and returns no result.
 */
using System.Threading.Tasks;

namespace RalbeFen.Core.Services.Permissions;

public interface IPushPermissionService
{
    Task AskForPermission();
}
