/*
 * Offers verification through MyId by first showing a confirmation alert. Only when the user
 * presses its first button does it record that external registration started, publish
 * registration-status refresh messages, navigate to the start screen for the current user and then
 * open the registration's continue-process URL on the platform.
 */
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Registration;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Services.QuickLogin;
using RalbeFen.Core.Services.Registration.Factories;
using RalbeFen.Core.Sources.Users;
using RalbeFen.Core.Utils.Messages;
using RalbeFen.Core.Utils.Navigation;
using RalbeFen.Core.ViewModel.Alerts;
using RalbeFen.Core.ViewModel.Login;
using RalbeFen.Core.ViewModel.Main;
using MvvmCross.Plugin.Messenger;
using RalbeFen.Utils.Interfaces;

namespace RalbeFen.Core.Services.Registration
{
    public class RegistrationMyIdVerificationService : IRegistrationMyIdVerificationService
    {
        private readonly IRegistrationMyIdVerificationFactory _registrationMyIdVerificationFactory;
        private readonly IPlatformUtils _platformUtils;
        private readonly IUserRepository _userRepository;
        private readonly IMoNavigationService _navigationService;
        private readonly IQuickLoginFactory _quickLoginFactory;
        private readonly IMvxMessenger _messenger;

        public RegistrationMyIdVerificationService(
            IRegistrationMyIdVerificationFactory registrationMyIdVerificationFactory,
            IPlatformUtils platformUtils, IMoNavigationService navigationService, IUserRepository userRepository,
            IQuickLoginFactory quickLoginFactory, IMvxMessenger messenger)
        {
            _registrationMyIdVerificationFactory = registrationMyIdVerificationFactory;
            _platformUtils = platformUtils;
            _navigationService = navigationService;
            _userRepository = userRepository;
            _quickLoginFactory = quickLoginFactory;
            _messenger = messenger;
        }

        public async Task AskForConfirmationAndVerifyUsingMyIdRegistrationMethod(RegistrationInfo registrationInfo)
        {
            var myIdAlert = _registrationMyIdVerificationFactory.CreateVerifyWithMyIdAlertArgs();

            var result = await _navigationService.Navigate<AlertViewModel, AlertArgs, AlertResult>(myIdAlert);

            // A null result or any other button ends the flow without navigating, publishing
            // messages or opening the URL.
            if (result?.IsFirstButtonClicked == true)
            {
                await OpenVerifyWithMyIdUrlAndNavigateToStartViewModel(registrationInfo);
            }
        }


        private async Task OpenVerifyWithMyIdUrlAndNavigateToStartViewModel(
            RegistrationInfo registrationInfo)
        {
            AppHistory.HasInitiatedExternalRegistration = true;
            _quickLoginFactory.CreateRegistrationStatusChangedRefreshMessages(this).ToList().ForEach(message => _messenger.Publish(message));
            // Navigation is awaited before OpenUrl, so the start screen is already in place when
            // the external URL is opened.
            await NavigateToStartViewModel();
            _platformUtils.OpenUrl(registrationInfo.ContinueProcessUrl);
        }

        private async Task NavigateToStartViewModel()
        {
            // A user whose active login type is AUTO goes to the quick main screen. No active
            // user, or any other login type, leads to login type selection.
            if (_userRepository.ActiveUser?.LoginType == LoginType.AUTO)
            {
                await _navigationService.Navigate<QuickMainViewModel>();
            }
            else
            {
                await _navigationService.Navigate<LoginTypeSelectViewModel>();
            }
        }
    }
}
