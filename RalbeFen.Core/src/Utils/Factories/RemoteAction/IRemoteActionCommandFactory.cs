/*
 * Builds an MvvmCross async command from a remote action configuration, tagged with the analytics
 * view name.
 */
using MvvmCross.Commands;
using RalbeFen.Core.Model.ConfigurableActions;

namespace RalbeFen.Core.Utils.Factories.RemoteAction
{
    public interface IRemoteActionCommandFactory
    {
        IMvxAsyncCommand Create(RemoteActionConfig remoteActionConfiguration, string analyticsViewName);
    }
}
