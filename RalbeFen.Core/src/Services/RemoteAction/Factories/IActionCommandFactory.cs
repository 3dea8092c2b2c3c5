/*
 * Contract that turns ghost actions into either MvvmCross async commands or directly awaitable
 * tasks. Input can be a Ghost, an ActionDescriptor with optional analytics data, or the first
 * ghost matching a GhostType.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Core.Model.RemoteAction;
using RalbeFen.Core.ViewModel._base;
using MvvmCross.Commands;

namespace RalbeFen.Core.Services.RemoteAction.Factories
{
    public interface IActionCommandFactory
    {
        IMvxAsyncCommand CreateGhostActionCommand(Ghost ghost);

        IMvxAsyncCommand CreateGhostActionCommand(ActionDescriptor actionDescriptor, GhostAnalyticsInfo analyticsInfo = null);

        /// <summary>
        /// eventName and eventParameters default to null, so analytics data is optional for this
        /// task overload.
        /// </summary>
        Task CreateGhostActionTask(ActionDescriptor actionDescriptor, string eventName = null, Dictionary<string, string> eventParameters = null);

        Task CreateGhostActionTask(Ghost ghost);

        /// <summary>
        /// businessId defaults to an empty string, as in the command overload below.
        /// </summary>
        Task CreateGhostActionTaskByFirstMatchingGhost(GhostType ghostType, BaseViewModel viewModel, string businessId = "");

        IMvxAsyncCommand CreateGhostActionCommandByFirstMatchingGhost(GhostType ghostType, BaseViewModel viewModel, string businessId = "");
    }
}
