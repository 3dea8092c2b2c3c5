/*
 * Runs the email-and-password sign-in screen. Prepare copies the navigation arguments, builds the
 * commands and then seeds Login, and Initialize may afterwards fetch a missing email through the
 * quick-login service. Each change to Login or Password rebuilds the email value, clears error
 * text and refreshes LoginCommand's can-execute state. A stopwatch starts on the first login text
 * and stops on each password change, so a near-instant password entry runs the login by itself.
 * DoLogin wraps TryToProcessLogin (validate, reject an already logged-in account, authenticate,
 * start background downloads, navigate) and turns API failures into remind or blocked alerts
 * chosen by the remaining attempt count.
 */
using System.Net;
using RalbeFen.Api.Online.Errors;
using RalbeFen.Api.Online.Model;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Lock;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Services.Authentication;
using RalbeFen.Core.Services.Demo;
using RalbeFen.Core.Services.QuickLogin;
using RalbeFen.Core.Services.Registration.Factories;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Utils;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.Utils.Interfaces;
using RalbeFen.Core.Utils.Navigation;
using RalbeFen.Core.Utils.StopWatch;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Alerts;
using RalbeFen.Core.ViewModel.Lock;
using RalbeFen.Core.ViewModel.Regulations;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using RalbeFen.Utils.Interfaces;

namespace RalbeFen.Core.ViewModel.Login
{
    public class LoginViewModel : BaseViewModel<LoginArgs, LoginResult>, IRestartServices
    {
        /// <summary>
        /// A login that StringHelpers.IsValidMobile accepts and that is at most this many
        /// characters is rejected as a phone number instead of being treated as an email.
        /// </summary>
        private const int MAX_PHONE_NUMBER_LENGTH = 12;
        /// <summary>
        /// Exclusive upper bound, in stopwatch milliseconds, used by AutoFillLogin for the gap
        /// between login input and password input; for example 40 ms triggers an automatic login,
        /// while 100 ms does not.
        /// </summary>
        private const long MAX_TIME_TO_PASTE = 100;
        /// <summary>
        /// Only when combined with an email that EmailAddress reports as demo does this password
        /// switch to the demo environment before authentication.
        /// </summary>
        private const string DEMO_PASSWORD = "Demo123";

        private readonly MvxInteraction _hideKeyboardInteraction = new MvxInteraction();
        private readonly IStopWatch _timer;
        private readonly ITaskAdapter _taskAdapter;
        private readonly IEnvironmentService _environmentService;
        private readonly IQuickLoginService _quickLoginService;
        private IUserService _userService;
        private IAuthenticationService _authenticationService;
        private ILoginAnalyticsService _loginAnalyticsService;
        private IRegisterCommandFactory _registerCommandFactory;
        /// <summary>
        /// Set from LoginArgs in Prepare; TryToLoadLoginEmailIfShould only acts when this is true
        /// and Login is still empty.
        /// </summary>
        private bool _shouldTryLoadMissingEmail;
        private string _login;
        private string _password;
        /// <summary>
        /// Toggles across attempts: the first invalid attempt only sets it and shows the inline
        /// error, the next one shows the alert, and ShowLoginAlert clears it again.
        /// </summary>
        private bool _isInvalidLogin;
        private bool _isLoginFocused;
        /// <summary>
        /// Kept in a field so GoToRemindPasswordViewModel can show the same blocked alert again
        /// when the user returns from that screen.
        /// </summary>
        private AlertArgs? _alertArgsBlocked;
        private string _apiErrorMessage = string.Empty;
        /// <summary>
        /// Cleared as soon as the password is one character long, which marks it as typed; nothing
        /// sets it back to true, so automatic login stays off for this instance.
        /// </summary>
        private bool _canAutoFill = true;
        /// <summary>
        /// Rebuilt on every Login change; provides the validity check, the demo flag and the email
        /// value sent to the services.
        /// </summary>
        private EmailAddress _emailAddress = new(string.Empty);

        public override string AnalyticsViewName { get; set; } = "LoginView";
        public IMvxAsyncCommand LoginCommand { get; private set; }
        public IMvxAsyncCommand RegulationCommand { get; private set; }
        public IMvxAsyncCommand RemindPasswordCommand { get; private set; }
        public IMvxAsyncCommand FaqCommand { get; private set; }
        public bool IsFromChangeAccount { get; set; }
        public bool IsNotFromMobileNumber { get; set; }
        public bool IsCloseButtonVisible { get; private set; }
        public IMvxInteraction HideKeyboardInteraction => _hideKeyboardInteraction;
        public string Login
        {
            get => _login;
            set
            {
                // SetProperty returns false for an unchanged value, so the revalidation, error
                // clearing and timer start below are skipped.
                if (!SetProperty(ref _login, value))
                {
                    return;
                }

                _emailAddress = new EmailAddress(Login);
                // LoginCommand exists only after InitializeCommands, which is why Prepare builds
                // the commands before it assigns Login.
                LoginCommand.RaiseCanExecuteChanged();

                CleanErrorMessages();

                // The timer starts at the first non-empty login text and is not restarted while
                // running, so the elapsed time measures from login input until the next password
                // change.
                if (!string.IsNullOrEmpty(value) && _timer is { IsRunning: false })
                {
                    _timer?.Start();
                }
            }
        }
        public string Password
        {
            get => _password;
            set
            {
                if (!SetProperty(ref _password, value))
                {
                    return;
                }

                // A pasted or autofilled password usually arrives as a whole string in one set, so
                // its length jumps past one; reaching exactly one character means typing.
                if (_password.Length == 1)
                {
                    _canAutoFill = false;
                }

                LoginCommand.RaiseCanExecuteChanged();
                ApiErrorMessage = string.Empty;

                // Stopping on every password change fixes the elapsed time that AutoFillLogin
                // checks; with no timer the value is null and no automatic login happens.
                _timer?.Stop();
                var elapsedMilliseconds = _timer?.ElapsedMilliseconds;
                AutoFillLogin(elapsedMilliseconds);
            }
        }
        public string ApiErrorMessage
        {
            get => _apiErrorMessage;
            set => SetProperty(ref _apiErrorMessage, value);
        }
        public bool IsLoginFocused
        {
            get => _isLoginFocused;
            set
            {
                if (!SetProperty(ref _isLoginFocused, value))
                {
                    return;
                }

                // Leaving the field validates and shows any error, while entering it clears both
                // error texts.
                if (!_isLoginFocused)
                {
                    ValidateLogin();
                }
                else
                {
                    CleanErrorMessages();
                }
            }
        }
        public string HelpText => Wording.HELP;

        public LoginViewModel(
            IUserService userService,
            IAuthenticationService authenticationService,
            ILoginAnalyticsService loginAnalyticsService,
            IStopWatch timer,
            IRegisterCommandFactory registerCommandFactory,
            IEnvironmentService environmentService,
            ITaskAdapter taskAdapter,
            IQuickLoginService quickLoginService)
        {
            _timer = timer;
            _registerCommandFactory = registerCommandFactory;
            _environmentService = environmentService;
            _taskAdapter = taskAdapter;
            _userService = userService;
            _authenticationService = authenticationService;
            _loginAnalyticsService = loginAnalyticsService;
            _quickLoginService = quickLoginService;
        }

        /// <summary>
        /// Re-resolves four services from the MvvmCross container; the stopwatch, environment, task
        /// adapter and quick-login services keep their constructor instances.
        /// </summary>
        public void RestartServices()
        {
            _userService = Mvx.IoCProvider!.Resolve<IUserService>();
            _authenticationService = Mvx.IoCProvider!.Resolve<IAuthenticationService>();
            _loginAnalyticsService = Mvx.IoCProvider!.Resolve<ILoginAnalyticsService>();
            _registerCommandFactory = Mvx.IoCProvider!.Resolve<IRegisterCommandFactory>();
        }

        /// <summary>
        /// In the MvvmCross lifecycle this runs after Prepare, so Login and
        /// _shouldTryLoadMissingEmail already hold the argument values.
        /// </summary>
        public override Task Initialize()
        {
            return TryToLoadLoginEmailIfShould();
        }

        public override void Prepare(LoginArgs? parameter)
        {
            // With null arguments, the commands are never created and Login keeps its default.
            if (parameter == null)
            {
                return;
            }

            IsFromChangeAccount = parameter.IsFromChangeAccount;
            IsNotFromMobileNumber = parameter.IsNotFromMobileNumber;
            Title = parameter.IsFromChangeAccount ? Wording.PAGE_LOGIN_TITLE : string.Empty;
            IsCloseButtonVisible = parameter.IsCloseButtonVisible;

            InitializeCommands();

            _shouldTryLoadMissingEmail = parameter.ShouldTryLoadMissingEmail;
            // Assigned last because the Login setter raises LoginCommand.RaiseCanExecuteChanged.
            Login = parameter.UserEmail;
        }

        public override async Task Close()
        {
            SendCloseEvent();

            // The result flags the attempt as discarded, so the caller awaiting this view model
            // can tell the user left without logging in.
            await NavigationService.Close(this, new LoginResult { LoginAttemptDiscarded = true });
        }

        private async Task TryToLoadLoginEmailIfShould()
        {
            if (!string.IsNullOrEmpty(Login) || !_shouldTryLoadMissingEmail)
            {
                return;
            }

            try
            {
                IsProgressVisible = true;
                await _quickLoginService.LoadAndSaveUserEmailIfMissing(AnalyticsViewName, this);
                // Assigning through the property runs the full setter: it rebuilds the email,
                // clears errors and starts the timer.
                Login = _quickLoginService.GetUserEmail();
            }
            catch (Exception e)
            {
                // Failures are only tracked; the finally block still hides progress, and the
                // screen stays usable with whatever Login holds.
                AnalyticsService.TrackException(e, AnalyticsViewName);
            }
            finally
            {
                IsProgressVisible = false;
            }
        }

        private void InitializeCommands()
        {
            // The last argument disallows concurrent executions, so a second tap while a login is
            // running is ignored; CanExecuteLogin gates the button.
            LoginCommand = new MvxAsyncCommand(DoLogin, CanExecuteLogin, false);
            RegulationCommand = new MvxAsyncCommand(async () =>
            {
                AnalyticsService.TrackButtonClick("regulations", AnalyticsViewName, null);
                await DoNavigation<RegulationsViewModel>();
            }, null, false);
            FaqCommand = new MvxAsyncCommand(async () =>
            {
                await NavigationService.Navigate<FaqViewModel>();
            }, null, false);
            RemindPasswordCommand = new MvxAsyncCommand(async () =>
            {
                AnalyticsService.TrackButtonClick("remindPassword", AnalyticsViewName, null);
                await NavigationService.Navigate<RemindPasswordViewModel, RemindPasswordArgs>(new RemindPasswordArgs(Login, true));
            }, null, false);
        }

        private async Task DoLogin()
        {
            // Stopping the timer here keeps a manual login from later looking like a quick paste.
            _timer?.Stop();
            // Progress is hidden after the catch blocks, so it is cleared for success and for
            // every handled failure alike.
            IsProgressVisible = true;

            try
            {
                await TryToProcessLogin();
            }
            catch (ApiResponseException apiEx)
            {
                await HandleApiException(apiEx);
            }
            catch (HttpRequestException httpEx)
            {
                Log.Exception(this, httpEx, nameof(DoLogin));

                // A connected device gets the generic error, while an offline one gets the
                // no-network message and a connectivity event instead of an exception report.
                if (ConnectionService.GetNetworkState().IsConnected)
                {
                    AnalyticsService.TrackException(httpEx, AnalyticsViewName);
                    ApiErrorMessage = Wording.UNKNOWN_ERROR;
                }
                else
                {
                    AnalyticsService.TrackError("noInternet", "connectivityError", AnalyticsViewName);
                    ApiErrorMessage = Wording.ERROR_NO_NETWORK;
                }
            }
            catch (Exception e)
            {
                AnalyticsService.TrackException(e, AnalyticsViewName);
                Log.Exception(this, e, nameof(DoLogin));
                ApiErrorMessage = Wording.UNKNOWN_ERROR;
            }

            IsProgressVisible = false;
        }

        private async Task TryToProcessLogin()
        {
            AnalyticsService.TrackButtonClick("login", AnalyticsViewName, null);
            CleanErrorMessages();
            _hideKeyboardInteraction.Raise();
            // Runs before validation, so temporary accounts are cleared even when the login text
            // turns out to be invalid.
            await _userService.RemoveTemporaryFullLoggedAccountsAndSetActiveUser();

            // The first invalid attempt only shows the inline message and arms _isInvalidLogin; a
            // second consecutive one opens the email alert.
            if (!ValidateLogin())
            {
                if (_isInvalidLogin)
                {
                    await ShowLoginAlert();
                }
                else
                {
                    _isInvalidLogin = true;
                }
            }
            else if (await _userService.IsUserLoggedAsync(_emailAddress.EmailValue))
            {
                // Reached when the user service reports this address as already logged in, so no
                // new login is made.
                ApiErrorMessage = Wording.PAGE_LOGIN_USER_EXISTS;
            }
            else if (CanExecuteLogin())
            {
                // Switching environment happens before LoginNewUser, so the demo credentials
                // authenticate against the demo environment.
                if (_emailAddress.IsDemoEmail && Password == DEMO_PASSWORD)
                {
                    AnalyticsService.TrackButtonClick("demoModeOn", AnalyticsViewName, null);
                    _environmentService.ChangeToDemoEnvironment(this);
                }

                // Any exception thrown here skips the downloads, the success statistic and the
                // navigation, and is handled in DoLogin.
                await _authenticationService.LoginNewUser(_emailAddress.EmailValue, Password, this);

                // The downloads are handed to the task adapter without awaiting, so navigation is
                // not delayed by them.
                _taskAdapter.Run(DownloadDataInBackground);

                SendLoginAttemptStatistics("loginSuccess");

                // Until the lock screen has been advertised, the user goes through PIN creation
                // with WelcomeScreenViewModel as the next target; otherwise straight to the
                // welcome screen.
                if (!AppSettings.IsLockScreenAdvertised)
                {
                    await NavigationService.Navigate<LockViewModel, LockViewArgs>(
                        new LockViewArgs(typeof(WelcomeScreenViewModel), null,
                            screenType: ScreenType.NewPin));
                }
                else
                {
                    await NavigationService.Navigate<WelcomeScreenViewModel>();
                }
            }
        }

        private async Task DownloadDataInBackground()
        {
            // Both downloads run concurrently, and the combined task faults if either of them
            // fails.
            await Task.WhenAll(new List<Task>
            {
                _userService.DownloadCustomerAndUserParty(),
                _userService.DownloadBillingAccountsAndProducts()
            });
        }

        /// <summary>
        /// Checks run in order: a short mobile number, then any numeric string, then email format.
        /// For example, a 9-digit string the mobile check accepts fails as a phone number, while a
        /// 15-digit string exceeds the length limit and fails as numeric. Passing true gives a
        /// silent result for AutoFillLogin.
        /// </summary>
        private bool ValidateLogin(bool withoutErrorMessage = false)
        {
            if (StringHelpers.IsValidMobile(Login) && Login.Length <= MAX_PHONE_NUMBER_LENGTH)
            {
                return SetValidationErrorMessage(Wording.PAGE_LOGIN_EMAILVALIDATION_ERROR, "invalidLoginByTelNo", withoutErrorMessage);
            }

            if (StringHelpers.IsNumeric(Login))
            {
                return SetValidationErrorMessage(Wording.PAGE_LOGIN_EMAILVALIDATION_ERROR, "invalidLoginByUnspecifiedNumber", withoutErrorMessage);
            }

            // A valid email short-circuits and returns true without recording statistics or a
            // message.
            return _emailAddress.IsValidEmail || SetValidationErrorMessage(Wording.PAGE_LOGIN_EMAILVALIDATION_ERROR, "invalidFormatEmail", withoutErrorMessage);

        }

        private void CleanErrorMessages()
        {
            ErrorMessage = string.Empty;
            ApiErrorMessage = string.Empty;
        }

        /// <summary>
        /// Always returns false so that callers can return it directly as the validation result;
        /// silent mode also skips the statistic and the message.
        /// </summary>
        private bool SetValidationErrorMessage(string errorMessage, string statisticsParamValue, bool withoutErrorMessage)
        {
            if (withoutErrorMessage)
            {
                return false;
            }

            SendLoginAttemptStatistics(statisticsParamValue);
            ErrorMessage = errorMessage;

            return false;
        }

        private void SendLoginAttemptStatistics(string paramValue)
        {
            _loginAnalyticsService.SendLoginAttemptStatistics(AnalyticsViewName, LoginType.LOGIN_PASSWORD, paramValue);
        }

        private async Task ShowLoginAlert()
        {
            await NavigationService.Navigate<AlertViewModel, AlertArgs>(new AlertArgs(Wording.PAGE_LOGIN_EMAILALERT_DESCRIPTION, AlertIcon.EmailLocker,
                                                                        Wording.PAGE_LOGIN_EMAILALERT_TITLE, Wording.PAGE_LOGIN_LOGINBUTTON_TITLE, "",
                                                                        true, true, null, false));
            _isInvalidLogin = false;
        }

        private bool CanExecuteLogin()
        {
            // Whitespace-only text counts as empty, so the button stays disabled until both fields
            // have visible content.
            return !string.IsNullOrWhiteSpace(Login) && !string.IsNullOrWhiteSpace(Password);
        }

        private async Task DoNavigation<T>() 
            where T : BaseViewModel
        {
            await NavigationService.Navigate<T>();
            // The keyboard is hidden only after the navigation task completes.
            _hideKeyboardInteraction.Raise();
        }

        private async Task HandleApiException(ApiResponseException apiResponseEx)
        {
            // Null when the error carries no full error or no parameters, which ShowAlert treats
            // like zero attempts.
            var availableAttempts = apiResponseEx.FullError?.Parameters?.AvailableAttempts;

            // Both 401 and 400 count as incorrect login data, whichever alert path follows.
            if (apiResponseEx.Error is HttpStatusCode.Unauthorized or HttpStatusCode.BadRequest)
            {
                SendLoginAttemptStatistics("incorrectLoginData");
            }

            // Without parameters only an inline message is shown; with parameters an alert is
            // chosen by the remaining attempts.
            if (apiResponseEx.FullError?.Parameters == null)
            {
                DefaultAlert(apiResponseEx);
            }
            else
            {
                await ShowAlert(availableAttempts, apiResponseEx.FullError?.Parameters);
            }
        }

        private async Task ShowAlert(int? availableAttempts, ErrorParameters? errorParameters)
        {
            // Lifted int? comparisons with null are false, so null falls through to the blocked
            // alert. For example, 3 attempts show the remind alert, 1 shows the last warning with
            // the block time, and 0 or null shows the blocked alert.
            if (availableAttempts >= 2)
            {
                await AlertRemind(Wording.LOGIN_ALERT_REMIND_TITLE, Wording.LOGIN_ALERT_REMIND_MESSAGE);
            }
            else if (availableAttempts == 1)
            {
                // A missing block time becomes 0 seconds before it is formatted as minutes.
                var blockTime = (errorParameters?.BlockTimeInSeconds).GetValueOrDefault().GetPrettyOnlyMinutesFromSeconds();
                var description = string.Format(Wording.LOGIN_ALERT_LAST_REMIND_DESCRIPTION, blockTime);

                await AlertRemind(Wording.LOGIN_ALERT_LAST_REMIND_TITLE, description);
            }
            else
            {
                // The null-forgiving operator relies on HandleApiException, which only calls
                // ShowAlert when Parameters is not null.
                await AlertBlocked(errorParameters!);
            }
        }

        private async Task AlertRemind(string title, string description)
        {
            // The alert's extra action tracks the tap and opens remind-password with the current
            // login.
            var alertArgs = new AlertArgs(description, AlertIcon.EmailLocker, title, Wording.LOGIN_ALERT_BLOCKADE_ALERT_RESET_BUTTON, Wording.TRY_AGAIN, true, true, null, true, new(async () =>
            {
                AnalyticsService.TrackButtonClick("remindPassword", AnalyticsViewName, null);
                await NavigationService.Navigate<RemindPasswordViewModel, RemindPasswordArgs>(new RemindPasswordArgs(Login, true));
            }));

            await NavigationService.Navigate<AlertViewModel, AlertArgs>(alertArgs);
        }

        private async Task AlertBlocked(ErrorParameters errorParameters)
        {
            SendLoginAttemptStatistics("accountAdministrativelyBlocked");
            // Clearing goes through the setters; the empty password fails the length check in
            // AutoFillLogin, so no login runs, and remind-password opened from this alert receives
            // an empty login.
            Login = string.Empty;
            Password = string.Empty;
            var blockedDate = errorParameters.BlockedUntilDate.GetValueOrDefault();
            // GetValueOrDefault yields the default date when there is no value, but that date is
            // used only when BlockedUntilDate has a value.
            var description = errorParameters.BlockedUntilDate is not null
                ? string.Format(Wording.LOGIN_ALERT_BLOCKADE_ALERT_DESCRIPTION, string.Format(Wording.TIME_WITH_STRING_DATE_IN_BRACKETS_FORMAT, blockedDate, blockedDate.GetTranslatedFormattedMonthName()))
                : Wording.LOGIN_ALERT_BLOCKED_MESSAGE;

            _alertArgsBlocked = new AlertArgs(description, AlertIcon.Error, Wording.LOGIN_ALERT_BLOCKADE_ALERT_TITLE,
                                              Wording.LOGIN_ALERT_BLOCKADE_ALERT_RESET_BUTTON, Wording.CANCEL,
                                              true, true, null, true, new(async () => { await GoToRemindPasswordViewModel(); }));

            await NavigationService.Navigate<AlertViewModel, AlertArgs>(_alertArgsBlocked);
        }

        private void DefaultAlert(ApiResponseException apiResponseEx)
        {
            AnalyticsService.TrackApiException(apiResponseEx, AnalyticsViewName);
            Log.Exception(this, apiResponseEx, nameof(DefaultAlert));

            // 400 and 401 mean wrong credentials; any other status shows the generic error.
            ApiErrorMessage = apiResponseEx.Error is HttpStatusCode.BadRequest or HttpStatusCode.Unauthorized
                ? Wording.PAGE_LOGIN_ACCOUNTVALIDATION_ERROR
                : Wording.UNKNOWN_ERROR;
        }

        private async Task GoToRemindPasswordViewModel()
        {
            AnalyticsService.TrackButtonClick("remindPassword", AnalyticsViewName, null);
            var result = await NavigationService.Navigate<RemindPasswordViewModel, RemindPasswordArgs, RemindPasswordResult>(new RemindPasswordArgs(Login, true));

            // A null result or any other return leaves the user on remind-password; only the
            // return button shows the blocked alert again.
            if (result?.IsReturnButtonClicked ?? false)
            {
                await NavigationService.Navigate<AlertViewModel, AlertArgs>(_alertArgsBlocked);
            }
        }

        private void AutoFillLogin(long? elapsedMilliseconds)
        {
            switch (elapsedMilliseconds)
            {
                // All conditions must hold: elapsed strictly between 0 and MAX_TIME_TO_PASTE, a
                // login that validates silently, a password longer than one character, and
                // autofill still allowed. Example: an 8-character password pasted 60 ms after
                // valid login text logs in by itself.
                case > 0 and < MAX_TIME_TO_PASTE when ValidateLogin(true) && Password.Length > 1 && _canAutoFill:
                    LoginCommand.Execute();
                    break;
            }
        }
    }
}
