/*
 * Lists the single contract available in a quick-login session. Tapping its details opens an alert
 * instead of a details page. The alert either asks the user to register a full-login account or
 * offers to log in, depending on whether one is already registered. If the first alert button is
 * clicked, the full-login command chosen by the quick-login factory is passed to
 * ExecuteOrRememberFunction.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Services.QuickLogin;
using RalbeFen.Core.ViewModel.Alerts;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Model.Menu.Settings.Contracts;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Menu.Settings.Contracts
{
    public class QuickContractsViewModel : BaseContractsViewModel
    {
        private readonly IQuickLoginFactory _quickLoginFactory;
        private readonly IQuickLoginService _quickLoginService;
        private readonly IQuickLoginProductsFactory _quickLoginProductsFactory;
        
        public override string AnalyticsViewName { get; set; } = "QuickAgreementsView";
        
        public QuickContractsViewModel(IQuickLoginService quickLoginService, IQuickLoginFactory quickLoginFactory, IQuickLoginProductsFactory quickLoginProductsFactory)
        {
            _quickLoginService = quickLoginService;
            _quickLoginFactory = quickLoginFactory;
            _quickLoginProductsFactory = quickLoginProductsFactory;
        }

        /// <summary>
        /// Only the details command is set here; no renewal command is given to quick-login items.
        /// </summary>
        protected override void PrepareCommandsToContractItem(IContractItem contractItem)
        {
            contractItem.ContractDetailsCommand = GetAlertCommand();
        }

        protected override async Task<IList<IContractItem>> GetContracts()
        {
            // The list always holds exactly one element, the factory's contract. Task.FromResult
            // wraps the result for the async signature.
            return await Task.FromResult(new List<IContractItem>() { _quickLoginProductsFactory.GetContract() });
        }

        private IMvxAsyncCommand GetAlertCommand()
        {
            return new MvxAsyncCommand(async () =>
            {
                var result = await NavigationService.Navigate<AlertViewModel, AlertArgs, AlertResult>(PrepareAlertArgs());
                // Matches only a non-null result whose first button was clicked, so cancel or a
                // null result does nothing.
                if (result is {IsFirstButtonClicked: true})
                {
                    await ExecuteOrRememberFunction(NavigateToFullLogin);
                }
            });
        }

        private AlertArgs PrepareAlertArgs()
        {
            // The alert arguments are built on each tap, so the registration check reflects the
            // state at that moment.
            if (!_quickLoginService.HasRegisteredFullLoginAccount())
            {
                return new AlertArgs
                (
                    Wording.PAGE_QUICK_CONTRACTS_ALERT_REGISTER_MESSAGE,
                    AlertIcon.Info,
                    Wording.PAGE_QUICK_CONTRACTS_ALERT_TITLE,
                    Wording.PAGE_QUICK_LOGIN_ALERT_REGISTRATION_BUTTON_TEXT,
                    Wording.CANCEL,
                    true,
                    true,
                    null,
                    true,
                    null,
                    null
                );
            }
            // Same arguments as the registration alert, except for the message and the first
            // button's text.
            return new AlertArgs
            (
                Wording.PAGE_QUICK_CONTRACTS_ALERT_MESSAGE,
                AlertIcon.Info,
                Wording.PAGE_QUICK_CONTRACTS_ALERT_TITLE,
                Wording.PAGE_LOGIN_LOGINBUTTON_TITLE,
                Wording.CANCEL,
                true,
                true,
                null,
                true,
                null,
                null
            );
        }

        private Task NavigateToFullLogin()
        {
            // The factory picks the full-login command for this view's analytics name, and its
            // ExecuteAsync task is returned to the caller.
            return _quickLoginFactory.GetSuitableFullLoginCommand(AnalyticsViewName).ExecuteAsync();
        }

    }
}
