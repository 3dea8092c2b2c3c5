/*
 * Asynchronously supplies the default ActionDescriptor for a GhostType and, unlike most ghost
 * members, takes no view model.
 */
using System.Threading.Tasks;
using RalbeFen.Core.Model.RemoteAction;

namespace RalbeFen.Core.Services.RemoteAction
{
    public interface IDefaultGhostActionDescriptorProvider
    {
        Task<ActionDescriptor> GetDefaultActionDescriptorForUserType(GhostType type);
    }
}
