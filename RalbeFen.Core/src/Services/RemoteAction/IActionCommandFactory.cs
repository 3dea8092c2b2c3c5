/*
 * Contract for turning ghosts or action descriptors into async commands for binding, or into tasks
 * that run the action at once. The first-matching-ghost variants look up a ghost by type, with a
 * business id that defaults to empty, in the context of a view model.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Core.Model.RemoteAction;
using RalbeFen.Core.ViewModel._base;
using MvvmCross.Commands;

namespace RalbeFen.Core.Services.RemoteAction
{
    public interface IActionCommandFactory
    {
        IMvxAsyncCommand CreateGhostActionCommand(Ghost ghost);

        IMvxAsyncCommand CreateGhostActionCommand(ActionDescriptor actionDescriptor, GhostAnalyticsInfo analyticsInfo = null);

        Task CreateGhostActionTask(ActionDescriptor actionDescriptor,
            string eventName = null, Dictionary<string, string> eventParameters = null);

        Task CreateGhostActionTask(Ghost ghost);

        Task CreateGhostActionTaskByFirstMatchingGhost(GhostType ghostType,BaseViewModel viewModel, string businessId = "");
        IMvxAsyncCommand CreateGhostActionCommandByFirstMatchingGhost(GhostType ghostType, BaseViewModel viewModel, string businessId = "");
    }
}
