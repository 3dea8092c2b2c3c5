/*
 * Builds retention ghost actions for a product, as a bindable async command or a task, by passing
 * the product's retention ghost type, the view model and its BusinessId to the injected action
 * command factory.
 */
using System.Threading.Tasks;
using RalbeFen.Core.Model;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.ViewModel._base;
using MvvmCross.Commands;

namespace RalbeFen.Core.Services.RemoteAction
{
    public class RetentionCommandFactory: IRetentionCommandFactory
    {
        private readonly IActionCommandFactory _actionCommandFactory;

        public RetentionCommandFactory(IActionCommandFactory actionCommandFactory)
        {
            _actionCommandFactory = actionCommandFactory;
        }

        public IMvxAsyncCommand CreateRetentionGhostActionCommand(Product product, BaseViewModel viewModel)
        {
            // The product must not be null; its ghost type and BusinessId are read here, when the
            // command is built, not when it runs.
            return _actionCommandFactory.CreateGhostActionCommandByFirstMatchingGhost(product.GetCorrectRetentionGhostType(), viewModel,
                product.BusinessId);
        }

        public Task CreateRetentionGhostActionTask(Product product, BaseViewModel viewModel)
        {
            // Does the same lookup as the command variant but returns the factory's task for the
            // caller to await.
            return _actionCommandFactory.CreateGhostActionTaskByFirstMatchingGhost(product.GetCorrectRetentionGhostType(), viewModel,
                product.BusinessId);
        }
    }
}
