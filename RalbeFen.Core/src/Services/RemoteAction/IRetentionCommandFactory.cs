/*
 * Contract for a product's retention ghost action, offered as a bindable async command or as a
 * task run directly.
 */
using System.Threading.Tasks;
using RalbeFen.Core.Model;
using RalbeFen.Core.ViewModel._base;
using MvvmCross.Commands;

namespace RalbeFen.Core.Services.RemoteAction
{
    public interface IRetentionCommandFactory
    {
        IMvxAsyncCommand CreateRetentionGhostActionCommand(Product product, BaseViewModel viewModel);

        Task CreateRetentionGhostActionTask(Product product, BaseViewModel viewModel);
    }
}
