/*
 * Android push permission service whose request does nothing and returns an already completed
 * task.
 */
using System.Threading.Tasks;
using RalbeFen.Core.Services.Permissions;

namespace RalbeFen.Droid.Implementation
{
    public class PushPermissionService : IPushPermissionService
    {
        public Task AskForPermission()
        {
            return Task.CompletedTask;
        }
    }
}
