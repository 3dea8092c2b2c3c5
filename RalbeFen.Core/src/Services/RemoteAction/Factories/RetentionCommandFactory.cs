/*
 * Builds retention actions for a product by asking IActionCommandFactory for the first ghost that
 * matches the product's retention ghost type, scoped to the product's BusinessId. One method
 * returns a bindable async command and the other returns a Task for the same lookup.
 */
using System.Threading.Tasks;
using RalbeFen.Core.Model;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.ViewModel._base;
using MvvmCross.Commands;

namespace RalbeFen.Core.Services.RemoteAction.Factories
{
    public class RetentionCommandFactory : IRetentionCommandFactory
    {
        private readonly IActionCommandFactory _actionCommandFactory;

        public RetentionCommandFactory(IActionCommandFactory actionCommandFactory)
        {
            _actionCommandFactory = actionCommandFactory;
        }

        public IMvxAsyncCommand CreateRetentionGhostActionCommand(Product product, BaseViewModel viewModel)
        {
            // product must not be null, since both its retention ghost type and its BusinessId are
            // read here.
            return _actionCommandFactory.CreateGhostActionCommandByFirstMatchingGhost(
                product.GetCorrectRetentionGhostType(),
                viewModel,
                product.BusinessId);
        }

        public Task CreateRetentionGhostActionTask(Product product, BaseViewModel viewModel)
        {
            return _actionCommandFactory.CreateGhostActionTaskByFirstMatchingGhost(
                product.GetCorrectRetentionGhostType(),
                viewModel,
                product.BusinessId);
        }
    }
}
