/*
 * Shows a prepaid service card that offers adding internet. The constructor asks the action
 * factory for an add-internet command, passing this card and the active billing account's number.
 */
using RalbeFen.Core.Services.RemoteAction.Factories;
using RalbeFen.Core.Model.RemoteAction;
using RalbeFen.Core.Services.Products;
using RalbeFen.Core.Services.Users;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.Tabs.TabItems
{
    public class PrepaidNoInternetServiceItemViewModel : ServiceItemViewModel
    {
        private readonly IActionCommandFactory _actionCommandFactory;

        public IMvxAsyncCommand AddInternetCommand { get; private set; }

        public PrepaidNoInternetServiceItemViewModel(
            IUserService userService, 
            IActionCommandFactory actionCommandFactory,
            IProductsService productsService) : base(userService, productsService)
        {
            _actionCommandFactory = actionCommandFactory;
            // The base constructor has already set UserService, so the command can read the
            // account here.
            InitializeCommands();
        }

        private void InitializeCommands()
        {
            // The number is read once, at construction, so a later account switch is not
            // reflected. With no active user or billing account, null is passed instead.
            AddInternetCommand =_actionCommandFactory
                .CreateGhostActionCommandByFirstMatchingGhost(
                    GhostType.AddInternetPrepaid, 
                    this,
                    UserService.ActiveUser?.ActiveBillingAccount?.Msisdn);
        }
    }
}
