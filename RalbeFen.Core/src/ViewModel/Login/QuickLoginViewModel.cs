/*
 * Runs the quick-login screen, which shows one of two states based on the current connection. The
 * state is Welcome when IsWifi is false and WifiEnabled when it is true. CheckNetworkState reads
 * the network status and assigns QuickLoginState. That setter reports changes to analytics, raises
 * interactions for the view and rewrites every displayed text. FirstButtonCommand acts on the
 * state: in Welcome it starts the login attempt, and in WifiEnabled it asks the view to open Wi-Fi
 * settings. Domain errors are sent to HandleQuickLoginException with their inner exception, and
 * the blocked, large B2B and wrong-SIM cases show alerts. Commands are created in Prepare, not in
 * the constructor.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Exceptions.DomainExceptions;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Model.QuickLogin;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.QuickLogin;
using RalbeFen.Core.Services.RemoteAction;
using RalbeFen.Core.Utils;
using RalbeFen.Core.ViewModel.Alerts;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel.Login
{
    public class QuickLoginViewModel : BaseQuickLoginByDataViewModel
    {
        /// <summary>
        /// Raised with no value by TurnOfWiFiCommand so the view can open the system Wi-Fi
        /// settings.
        /// </summary>
        private readonly MvxInteraction _goToWiFiSettingsInteraction = new MvxInteraction();
        /// <summary>
        /// Raised with false at the start of every CheckNetworkState. It is raised with true
        /// whenever QuickLoginState is assigned WifiEnabled.
        /// </summary>
        private readonly MvxInteraction<bool> _checkWiFiStatusChangedInteraction = new MvxInteraction<bool>();

        /* Commands */
        private IMvxCommand TurnOfWiFiCommand { get; set; }

        /// <summary>
        /// Private; it is reached only through FirstButtonCommand while the state is Welcome.
        /// </summary>
        private IMvxAsyncCommand StartQuickLoginCommand { get; set; }
        public IMvxAsyncCommand LogInCommand { get; set; }

        public IMvxCommand RefreshCommand { get; private set; }

        public IMvxAsyncCommand TurnOffWifiCheckCommand { get; set; }

        public IMvxAsyncCommand FirstButtonCommand { get; private set; }

        /* Interactions */
        public IMvxInteraction GoToWiFiSettingsInteraction => _goToWiFiSettingsInteraction;

        public IMvxInteraction<bool> CheckWiFiStatusChangedInteraction => _checkWiFiStatusChangedInteraction;



        /* Backing fields */
        private string _descriptionFirstSection;
        private string _descriptionSecondSection;
        private string _descriptionSecondSectionBold;
        private string _refreshButtonText;
        private string _firstButtonText;
        private string _postScriptumDescription;
        /// <summary>
        /// Only the Wi-Fi wording assigns this field, so the Welcome wording leaves it as it was.
        /// </summary>
        private string _postScriptumDescriptionUnderlined;

        private QuickLoginState _quickLoginState;



        /* Public properties */
        public string DescriptionFirstSection
        {
            get => _descriptionFirstSection;
            set => SetProperty(ref _descriptionFirstSection, value);
        }

        public string DescriptionSecondSection
        {
            get => _descriptionSecondSection;
            set => SetProperty(ref _descriptionSecondSection, value);
        }

        public string DescriptionSecondSectionBold
        {
            get => _descriptionSecondSectionBold;
            set => SetProperty(ref _descriptionSecondSectionBold, value);
        }

        public string FirstButtonText
        {
            get => _firstButtonText;
            set => SetProperty(ref _firstButtonText, value);
        }

        public string PostScriptumDescription
        {
            get => _postScriptumDescription;
            set => SetProperty(ref _postScriptumDescription, value);
        }

        public string PostScriptumDescriptionUnderlined
        {
            get => _postScriptumDescriptionUnderlined;
            set => SetProperty(ref _postScriptumDescriptionUnderlined, value);
        }

        public string RefreshButtonText
        {
            get => _refreshButtonText;
            set => SetProperty(ref _refreshButtonText, value);
        }

        public QuickLoginState QuickLoginState
        {
            get => _quickLoginState;
            set
            {
                // SetProperty returns true only when the value really changes. The analytics event
                // and the IsWifiEnabledState notice therefore fire once per change.
                if (SetProperty(ref _quickLoginState, value))
                {
                    // The enum name is sent as the value, for example "WifiEnabled".
                    var data = new Dictionary<string, string> { { "wifiStatus", value.ToString() } };
                    AnalyticsService.TrackInfo("wifiInfo", data);
                    // IsWifiEnabledState is computed with no backing field, so its change notice
                    // must be raised by hand here.
                    RaisePropertyChanged(() => IsWifiEnabledState);
                }

                // This sits outside the change check, so assigning WifiEnabled again still raises
                // true. After a refresh while on Wi-Fi, the view gets false from CheckNetworkState
                // and then true.
                if (IsWifiEnabledState)
                    _checkWiFiStatusChangedInteraction.Raise(true);

                // The wording is reapplied on every assignment, even when the state did not
                // change.
                SetWordings();
            }
        }

        public bool IsWifiEnabledState => QuickLoginState == QuickLoginState.WifiEnabled;

        /* Ctor */
        public QuickLoginViewModel(
                IQuickLoginService quickLoginService,
                ILargeB2BAlertArgumentsFactory largeB2BAlertArgumentsFactory)
                : base(quickLoginService, largeB2BAlertArgumentsFactory)
        {
        }

        /* Public methods */
        public override void ViewAppearing()
        {
            base.ViewAppearing();

            // Re-checking on each appearance means the screen updates after the user comes back
            // from the Wi-Fi settings.
            CheckNetworkState();
        }

        public override void Prepare()
        {
            // All commands are null until Prepare runs, because they are built here.
            InitializeCommands();
        }

        /// <summary>
        /// Check the network state.
        /// </summary>
        public void CheckNetworkState()
        {
            _checkWiFiStatusChangedInteraction.Raise(false);
            // NetworkStatus is a base-class property. TryAutoLogin reads it right after calling
            // this method.
            NetworkStatus = GetNetworkState();
            // Example: IsWifi true gives WifiEnabled. Any status with IsWifi false gives Welcome,
            // which lets the login proceed.
            QuickLoginState = NetworkStatus.IsWifi ? QuickLoginState.WifiEnabled : QuickLoginState.Welcome;
        }

        /// <summary>
        /// Handles the blocked account error.
        /// </summary>
        /// <returns>A <see cref="Task"/>.</returns>
        /// <param name="exception">
        /// A <see cref="Exception"/> containing information
        /// the details of the blocked account error.
        /// </param>
        protected override Task HandleBlockedAccount(
                BlockedException exception, string title)
        {
            // The base class builds the alert text from the exception. The title is fixed to the
            // quick-login blocked-account wording, and the alert has one OK button.
            string alertMessage = GetBlockedAccountAlertMessage(exception);

            return NavigationService.Navigate<AlertViewModel, AlertArgs, AlertResult>(
                    new AlertArgs(alertMessage, icon: AlertIcon.Error,
                            title: Wording.PAGE_QUICK_LOGIN_BLOCKED_ACCOUNT_ALERT_TITLE,
                            firstButtonText: Wording.OK));
        }

        protected override Task HandleLargeB2BUser()
        {
            // Both alert buttons call GoToLoginView, so either choice leads the user to the
            // regular login screen.
            return NavigationService.Navigate<AlertViewModel, AlertArgs, AlertResult>(
                    new AlertArgs(Wording.PAGE_QUICK_LOGIN_LARGE_B2B_ALERT_MESSAGE,
                            icon: AlertIcon.Info,
                            title: Wording.PAGE_QUICK_LOGIN_LARGE_B2B_ALERT_TITLE,
                            firstButtonText: Wording.PAGE_QUICK_LOGIN_LARGE_B2B_ALERT_FIRST_BUTTON_TEXT,
                            secondButtonText: Wording.PAGE_LOGIN_LOGINBUTTON_TITLE,
                            secondButtonAction: () => GoToLoginView(),
                            isSecondButtonVisible: true,
                            firstButtonAction: () => GoToLoginView()));
        }

        protected override async Task HandleWrongSimUser()
        {
            await NavigationService.Navigate<AlertViewModel, AlertArgs, AlertResult>(
                    new AlertArgs(Wording.PAGE_QUICK_LOGIN_WRONG_SIM_ALERT_MESSAGE,
                            icon: AlertIcon.Info,
                            title: Wording.PAGE_QUICK_LOGIN_WRONG_SIM_ALERT_TITLE,
                            firstButtonText: Wording.OK));
        }

        protected override Task HandleDomainException(Func<Task> mainFunc,
                Action afterExecuteFunc, string title, string errorMessage, Exception ex,
                string secondButtonText = null, Func<Task> secondButtonAction = null,
                Func<Task> tryAgainFunc = null, bool shouldHandleForbiddenApiException = true)
        {
            // This runs first so the progress indicator is hidden before the error is logged and
            // routed.
            afterExecuteFunc?.Invoke();

            Log.Exception(this, ex, nameof(HandleDomainException));

            // The quick-login handler gets the inner exception, not the domain wrapper.
            return HandleQuickLoginException(ex.InnerException);
        }

        private void SetWordingWhenWifiDisabled()
        {
            // Welcome texts: the bold part and the refresh-button text are emptied because that
            // state has neither.
            Title = Wording.PAGE_QUICK_LOGIN_DESCRIPTION_TITLE_WELCOME;
            FirstButtonText = Wording.PAGE_QUICK_LOGIN_START_TEXT;
            DescriptionFirstSection = Wording.PAGE_QUICK_LOGIN_DESCRIPTION_WELCOME;
            DescriptionSecondSection = Wording.PAGE_QUICK_LOGIN_DESCRIPTION;
            DescriptionSecondSectionBold = string.Empty;
            RefreshButtonText = string.Empty;
            PostScriptumDescription = Wording.PAGE_QUICK_LOGIN_POST_SCRIPTUM_DESCRIPTION;
        }

        private async Task StartQuickLogin()
        {
            // The base class runs the login attempt and handles its errors. afterExecuteFunc hides
            // the progress indicator, and HandleDomainException above also calls it on domain
            // errors.
            await HandleFuncAndErrors(async () =>
                    {
                        await TryAutoLogin();
                    },
                    afterExecuteFunc: () =>
                    {
                        IsProgressVisible = false;
                    });
        }

        private void InitializeCommands()
        {
            TurnOfWiFiCommand = new MvxCommand(() =>
            {
                AnalyticsService.TrackButtonClick("turnOffWifiButtonClicked", AnalyticsViewName);
                // The view opens the settings itself; this view model only raises the request.
                _goToWiFiSettingsInteraction.Raise();
            });

            RefreshCommand = new MvxCommand(() =>
            {
                AnalyticsService.TrackButtonClick("refreshButtonClicked", AnalyticsViewName);
                // Refresh only re-reads the network. It does not start a login.
                CheckNetworkState();
            });

            StartQuickLoginCommand = new MvxAsyncCommand(async () =>
            {
                AnalyticsService.TrackButtonClick("startButtonClicked", AnalyticsViewName);
                await StartQuickLogin();
            });

            FirstButtonCommand = new MvxAsyncCommand(async () =>
            {
                // Any state other than these two does nothing.
                switch (QuickLoginState)
                {
                    case QuickLoginState.Welcome:
                        // Running the command, not StartQuickLogin directly, also records its
                        // start-button analytics click.
                        await StartQuickLoginCommand.ExecuteAsync();
                        break;

                    case QuickLoginState.WifiEnabled:
                        TurnOfWiFiCommand.Execute();
                        break;
                }
            });

            // Closes the modal through the base class's ModalCloseCommand and returns a task that
            // has already completed.
            LogInCommand = new MvxAsyncCommand(() => { ModalCloseCommand.Execute();
                return Task.FromResult(true);
            });
        }

        /// <summary>
        /// Gets the network state.
        /// </summary>
        /// <returns>The network state.</returns>
        private NetworkStatus GetNetworkState()
        {
            // Reads the status from the base class's ConnectionService.
            return ConnectionService.GetNetworkState();
        }

        /// <summary>
        /// Sets the wording.
        /// </summary>
        private void SetWordings()
        {
            // Called from the QuickLoginState setter after every assignment. Other states leave
            // the texts unchanged.
            switch (QuickLoginState)
            {
                case QuickLoginState.Welcome:
                    SetWordingWhenWifiDisabled();
                    break;

                case QuickLoginState.WifiEnabled:
                    SetWordingWhenWifiEnabled();
                    break;
            }
        }

        /// <summary>
        /// Tries to do automatic login.
        /// </summary>
        /// <returns>A <see cref="Task"/>.</returns>
        private async Task TryAutoLogin()
        {
            // Check if wifi state has changed
            CheckNetworkState();

            // The network is checked again just before login, because Wi-Fi may have been turned
            // on or off since the screen appeared. AutoLogin runs only when not on Wi-Fi.
            if (!NetworkStatus.IsWifi)
            {
                await AutoLogin();
            }
            else
            {
                // Assigning WifiEnabled switches the screen to the turn-off-Wi-Fi texts and raises
                // the true interaction.
                QuickLoginState = QuickLoginState.WifiEnabled;
            }
        }

        /// <summary>
        /// Sets the wording when wifi is enabled.
        /// </summary>
        private void SetWordingWhenWifiEnabled()
        {
            // Wi-Fi texts: the first button now asks the user to turn Wi-Fi off, and a refresh
            // button appears.
            Title = Wording.PAGE_QUICK_LOGIN_DESCRIPTION_TITLE_WIFI;
            DescriptionFirstSection = Wording.PAGE_QUICK_LOGIN_DESCRIPTION;
            FirstButtonText = Wording.PAGE_QUICK_LOGIN_TURN_OFF_WIFI;
            DescriptionSecondSection = Wording.PAGE_QUICK_LOGIN_DESCRIPTION_WIFI;
            DescriptionSecondSectionBold = Wording.PAGE_QUICK_LOGIN_DESCRIPTION_WIFI_BOLD_PART;
            RefreshButtonText = Wording.PAGE_QUICK_LOGIN_REFRESH_BUTTON_TEXT;
            PostScriptumDescription = Wording.PAGE_QUICK_LOGIN_POST_SCRIPTUM_DESCRIPTION;
            PostScriptumDescriptionUnderlined = Wording.PAGE_QUICK_LOGIN_POST_SCRIPTUM_UNDERLINED_PART;
        }
    }
}
