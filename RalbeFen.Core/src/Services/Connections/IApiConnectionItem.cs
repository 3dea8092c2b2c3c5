/*
 * Represents one tracked request: an id, the view models tied to it, and a call that cancels its
 * task.
 */
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.Services.Connections
{
    public interface IApiConnectionItem
    {
        string Id { get; }
        System.Collections.Generic.List<BaseViewModel> ViewModels { get; }
        void CancelTask();
    }
}
