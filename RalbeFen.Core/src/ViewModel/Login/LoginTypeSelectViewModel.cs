/*
 * Login type selection screen. Tapping a tile stores the chosen LoginType, tracks the click and
 * swaps the description text. The Go button then routes on the stored type: password login opens
 * LoginViewModel, and auto login clears saved auto-login users, then opens the SMS or the new
 * quick login screen depending on Wi-Fi. Other commands open regulations, FAQ and registration.
 * Prepare switches to the production environment and passes this instance. RestartServices
 * re-resolves two services from the IoC container, which is why those fields are not readonly.
 */
using MvvmCross;
using MvvmCross.Commands;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Resources;
using RalbeFen.Utils.Interfaces;
using RalbeFen.Core.Services.Demo;
using RalbeFen.Core.Utils;
using RalbeFen.Core.Utils.Interfaces;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Login.SmsLogin;
using RalbeFen.Core.ViewModel.Regulations;
using RalbeFen.Core.ViewModel.Registration;
using System;
using System.Threading.Tasks;
using RalbeFen.Core.Services.Deeplink;
using RalbeFen.Core.Services.QuickLogin;
using System.Collections.Generic;

namespace RalbeFen.Core.ViewModel.Login
{
    public class LoginTypeSelectViewModel
        : BaseViewModel, IRestartServices
    {
        #region Attributes and properties

        private readonly IEnvironmentService _environmentService;
        private readonly IDeeplinkService _deeplinkService;

        /// <summary>
        /// Not readonly because RestartServices replaces it with a fresh instance from the
        /// container.
        /// </summary>
        private IPlatformUtils _platformUtils;

        private IQuickLoginService _quickLoginService;

        public IMvxCommand<LoginType> LoginTypeSelectCommand { get; private set; }
        public IMvxAsyncCommand RegulationCommand { get; private set; }
        public IMvxAsyncCommand RegisterCommand { get; private set; }
        public IMvxAsyncCommand GoButtonCommand { get; private set; }
        public IMvxAsyncCommand FaqCommand { get; private set; }

        private string _descriptionText;
        public string DescriptionText
        {
            get => _descriptionText;
            private set => SetProperty(ref _descriptionText, value);
        }

        private LoginType _selectedLoginType;
        public LoginType SelectedLoginType
        {
            get => _selectedLoginType;
            private set => SetProperty(ref _selectedLoginType, value);
        }

        public string HelpText => Wording.HELP;

        public override string AnalyticsViewName { get; set; } = "LoginTypeView";

        #endregion //Attributes and properties

        #region Constructors
        public LoginTypeSelectViewModel(
            IPlatformUtils platformUtils,
            IQuickLoginService quickLoginService,
            IEnvironmentService environmentService,
            IDeeplinkService deeplinkService)
        {
            _platformUtils = platformUtils;
            _quickLoginService = quickLoginService;
            _environmentService = environmentService;
            _deeplinkService = deeplinkService;

            InitializeCommands();

            // _selectedLoginType still holds default(LoginType) here. The text is set only if that
            // default is LOGIN_PASSWORD or AUTO; for any other value DescriptionText stays null.
            SetWordingForType(_selectedLoginType);
        }

        #endregion //Constructors

        #region Life-cycle management
        public override void Prepare()
        {
            // Passes this view model, which implements IRestartServices, to the environment
            // service.
            _environmentService.ChangeToProductionEnvironment(this);
        }

        public void RestartServices()
        {
            // Commands read these fields only when they run, so taps after a restart use the newly
            // resolved instances.
            _platformUtils = Mvx.IoCProvider.Resolve<IPlatformUtils>();
            _quickLoginService = Mvx.IoCProvider.Resolve<IQuickLoginService>();
        }

        public override async void ViewAppearing()
        {
            base.ViewAppearing();
            // Because this override is async void, the caller of ViewAppearing returns before the
            // deeplink handling completes.
            await _deeplinkService.HandleForNotLoggedUser();
        }
        #endregion //Life-cycle management

        #region Methods
        private void InitializeCommands()
        {
            LoginTypeSelectCommand = new MvxCommand<LoginType>((type) =>
            {
                SelectedLoginType = type;

                AnalyticsService.TrackTileClick("selectLoginTypeOption", AnalyticsViewName,
                    new Dictionary<string, string> { { "type", type.ToString() } });

                SetWordingForType(type);
            });

            // Reads _selectedLoginType when the button is pressed, so the latest tile selection is
            // used. If no tile was tapped, the default value is used.
            GoButtonCommand = new MvxAsyncCommand(async () =>
            {
                AnalyticsService.TrackButtonClick("loginByType", AnalyticsViewName, null);

                await NavigateToSelectedViewModel(_selectedLoginType);
            });

            RegulationCommand = new MvxAsyncCommand(async () =>
            {
                AnalyticsService.TrackButtonClick("regulations", AnalyticsViewName, null);
                await NavigationService.Navigate<RegulationsViewModel>();
            });
            
            // The FAQ and registration commands navigate without tracking a click, unlike the
            // regulations and Go commands.
            FaqCommand = new MvxAsyncCommand(async () =>
            {
                await NavigationService.Navigate<FaqViewModel>();
            });

            RegisterCommand = new MvxAsyncCommand(()
                => NavigationService.Navigate<RegistrationNumberViewModel>());

        }

        private async Task NavigateToSelectedViewModel(LoginType type)
        {
            // Any type other than these two cases makes the Go button do nothing after analytics
            // is tracked.
            switch (type)
            {
                case LoginType.LOGIN_PASSWORD:
                    await NavigationService
                        .Navigate<LoginViewModel, LoginArgs, LoginResult>(new LoginArgs(
                            false,
                            true,
                            ""));
                    break;
                case LoginType.AUTO:
                    await AutoLogInUser();
                    break;
            }
        }

        private void SetWordingForType(LoginType type)
        {
            // The discard arm keeps the current text. For example, choosing an unlisted type after
            // AUTO leaves the quick login description shown.
            DescriptionText = type switch
            {
                LoginType.LOGIN_PASSWORD => Wording.PAGE_LOGIN_TYPE_FULL_LOGIN_DESCRIPTION,
                LoginType.AUTO => Wording.PAGE_LOGIN_TYPE_QUICK_LOGIN_DESCRIPTION,
                _ => DescriptionText
            };
        }

        private async Task AutoLogInUser()
        {
            // Wi-Fi state is read before the removal is awaited, so the branch uses connectivity
            // at tap time. Saved auto-login users are removed on both branches.
            var isWiFiConnected = _platformUtils.IsWiFiConnected();
            await _quickLoginService.RemoveAutoLoginUsers();
            if (isWiFiConnected)
            {
                await NavigationService.Navigate<SmsQuickLoginViewModel>();
            }
            else
            {
                await NavigationService.Navigate<NewQuickLoginViewModel>();
            }
        }
        #endregion //Methods
    }
}
