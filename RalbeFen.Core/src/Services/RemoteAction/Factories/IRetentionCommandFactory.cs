/*
 * Offers the retention ghost action for a product in two forms: an async command to bind and a
 * Task to await directly.
 */
using System.Threading.Tasks;
using RalbeFen.Core.Model;
using RalbeFen.Core.ViewModel._base;
using MvvmCross.Commands;

namespace RalbeFen.Core.Services.RemoteAction.Factories
{
    public interface IRetentionCommandFactory
    {
        IMvxAsyncCommand CreateRetentionGhostActionCommand(Product product, BaseViewModel viewModel);
        Task CreateRetentionGhostActionTask(Product product, BaseViewModel viewModel);
    }
}
