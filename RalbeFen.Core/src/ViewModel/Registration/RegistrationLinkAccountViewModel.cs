/*
 * Links an existing account to a registration and logs the user in, using the e-mail from the
 * navigation arguments and a password typed into the view. Prepare must run first, because it
 * stores the arguments that the commands read later. LoginCommand runs the service call, downloads
 * user data, records analytics and then navigates onward. The two domain exceptions it catches
 * turn into an inline error message or an alert, and any other failure is left to
 * HandleFuncAndErrors. Every way of closing the screen goes through CloseWithResult, which returns
 * a RegistrationViewModelResult carrying a finish flag.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Exceptions.DomainExceptions;
using RalbeFen.Core.Model.Lock;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Model.Registration;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Registration;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Alerts;
using RalbeFen.Core.ViewModel.Lock;
using RalbeFen.Core.ViewModel.Login;
using RalbeFen.Core.ViewModel.Regulations;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel.Registration;

public class RegistrationLinkAccountViewModel : BaseViewModel<RegistrationBasicArgs, RegistrationViewModelResult>
{
    private readonly IRegistrationService _registrationService;
    private readonly IRegistrationConsultantService _registrationConsultantService;
    private readonly IUserService _userService;

    private string _email;
    private string _password;
    private bool _isErrorTextColored;
    /// <summary>
    /// Set in Prepare and read by RegistrationButtonCommand and TryToLinkAccountAndLogIn, so either
    /// of those would fail with a null reference if Prepare had not run.
    /// </summary>
    private RegistrationBasicArgs _registrationBasicArgs;
    /// <summary>
    /// Kept in a field so that GoToRemindPasswordViewModel can show the same blocked-account alert
    /// again after the user returns from password reminding.
    /// </summary>
    private AlertArgs _alertArgsBlocked;
    /// <summary>
    /// Raised after each navigation command awaits its target, and before RegistrationButtonCommand
    /// picks its branch, so the bound view can dismiss the keyboard.
    /// </summary>
    private readonly MvxInteraction _hideKeyboardInteraction = new();

    public bool IsErrorTextColored
    {
        get => _isErrorTextColored;
        private set => SetProperty(ref _isErrorTextColored, value);
    }

    public string Email
    {
        get => _email;
        private set => SetProperty(ref _email, value);
    }

    public override string AnalyticsViewName { get; set; } = "RegistrationLinkAccountView";
    public IMvxAsyncCommand LoginCommand { get; private set; }
    public IMvxAsyncCommand RegulationCommand { get; private set; }
    public IMvxAsyncCommand RemindPasswordCommand { get; private set; }
    public IMvxAsyncCommand RegistrationButtonCommand { get; private set; }
    public IMvxAsyncCommand FaqCommand { get; private set; }
    public string ErrorFaqLinkText => Wording.PAGE_REGISTRATION_LINK_ACCOUNT_FAQ_LINK_TEXT;
    public IMvxInteraction HideKeyboardInteraction => _hideKeyboardInteraction;

    public string Password
    {
        get => _password;
        set
        {
            // SetProperty returns false when the value did not change, so setting the same
            // password leaves the current error message and command state as they are.
            if (!SetProperty(ref _password, value)) return;

            ClearErrorMessages();
            // Re-evaluates CanProcessLinkingAccount so the login button is enabled only while both
            // the e-mail and the password are non-blank.
            LoginCommand.RaiseCanExecuteChanged();
        }
    }

    public RegistrationLinkAccountViewModel(IRegistrationService registrationService, IUserService userService, IRegistrationConsultantService registrationConsultantService)
    {
        _userService = userService;
        _registrationService = registrationService;
        _registrationConsultantService = registrationConsultantService;
        // The commands must exist before any Password assignment, because its setter calls
        // LoginCommand.RaiseCanExecuteChanged, which would throw on a null command.
        InitializeCommands();
    }

    public override void Prepare(RegistrationBasicArgs registrationBasicArgs)
    {
        Email = registrationBasicArgs.Email;
        _registrationBasicArgs = registrationBasicArgs;
    }

    /// <summary>
    /// A plain close is routed through CloseWithResult with its default, so the result reports
    /// shouldFinishProcess as true.
    /// </summary>
    public override Task Close() => CloseWithResult();

    private void InitializeCommands()
    {
        // The progress flag is set inside the guarded work and cleared by the second delegate that
        // HandleFuncAndErrors receives, which clears the spinner on success and on failure.
        LoginCommand = new MvxAsyncCommand(() => HandleFuncAndErrors(async () =>
        {
            IsProgressVisible = true;
            await LinkAccountAndLogIn();
        }, () => IsProgressVisible = false), CanProcessLinkingAccount);

        FaqCommand = new MvxAsyncCommand(async () =>
        {
            AnalyticsService.TrackButtonClick("faqButtonClick", AnalyticsViewName);
            await NavigationService.Navigate<FaqViewModel>();
            _hideKeyboardInteraction.Raise();
        });

        RegulationCommand = new MvxAsyncCommand(async () =>
        {
            AnalyticsService.TrackButtonClick("regulations", AnalyticsViewName);
            await NavigationService.Navigate<RegulationsViewModel>();
            _hideKeyboardInteraction.Raise();
        });

        RemindPasswordCommand = new MvxAsyncCommand(async () =>
        {
            AnalyticsService.TrackButtonClick("remindPassword", AnalyticsViewName);
            await NavigationService.Navigate<RemindPasswordViewModel, RemindPasswordArgs>(new RemindPasswordArgs(Email));
            _hideKeyboardInteraction.Raise();
        });

        RegistrationButtonCommand = new MvxAsyncCommand(() =>
        {
            _hideKeyboardInteraction.Raise();
            // When the e-mail can still be changed, the screen closes with shouldFinishProcess
            // false; otherwise the consultant alert flow is shown instead.
            return _registrationBasicArgs.CanChangeEmail ? CloseWithResult(false) : NavigateToConsultantRegistrationFlow();
        });
    }

    /// <summary>
    /// Only invalid credentials and temporary blocking are handled here, and every other exception
    /// propagates to HandleFuncAndErrors in LoginCommand.
    /// </summary>
    private async Task LinkAccountAndLogIn()
    {
        try
        {
            await TryToLinkAccountAndLogIn();
        }
        catch (InvalidAccountCredentialsException e)
        {
            await HandleInvalidCredentialsException(e);
        }
        catch (AccountTemporarilyBlockedException e)
        {
            await HandleAccountBlockedException(e);
        }
    }

    private async Task TryToLinkAccountAndLogIn()
    {
        // Combines the prepared basic arguments with the password currently typed, which is the
        // only place the password leaves this view model.
        RegistrationFullArgs registrationFullArgs = new(_registrationBasicArgs, Password);

        await _registrationService.LinkAccountAndLogIn(registrationFullArgs, this);
        // User data is fetched before any navigation, so the next screen opens after both
        // downloads have returned.
        await GetUserDataAndDownloadCAndUParties();
        SendLinkAccountResultAnalytics("success");

        // If the lock screen has not been advertised, the user goes to PIN creation with
        // WelcomeScreenViewModel passed as the type to continue to; otherwise the welcome screen
        // opens directly.
        if (!AppSettings.IsLockScreenAdvertised)
            await NavigationService.Navigate<LockViewModel, LockViewArgs>(new LockViewArgs(typeof(WelcomeScreenViewModel), null,
                screenType: ScreenType.NewPin));
        else
        {
            await NavigationService.Navigate<WelcomeScreenViewModel>();
        }
    }

    private async Task HandleAccountBlockedException(AccountTemporarilyBlockedException exception)
    {
        SendLinkAccountResultAnalytics("temporarilyBlocked");

        var alertMessage = GetBlockedAccountAlertMessage(exception);
        // The first button leads to password reminding, and the second closes this screen with the
        // default finish flag of true.
        _alertArgsBlocked = new AlertArgs(alertMessage, AlertIcon.Error, Wording.PAGE_QUICK_LOGIN_BLOCKED_ACCOUNT_ALERT_TITLE,
            Wording.PAGE_REMINDPASSWORD_RESETPASSWORDBUTTON_TITLE, Wording.CANCEL, secondButtonAction: () => CloseWithResult(), isSecondButtonVisible: true,
            firstButtonAction: async () => await GoToRemindPasswordViewModel());

        await NavigationService.Navigate<AlertViewModel, AlertArgs, AlertResult>(_alertArgsBlocked);
    }

    private async Task GoToRemindPasswordViewModel()

    {
        AnalyticsService.TrackButtonClick("remindPassword", AnalyticsViewName);

        var result = await NavigationService.Navigate<RemindPasswordViewModel, RemindPasswordArgs, RemindPasswordResult>(
            new RemindPasswordArgs(Email));

        // A null result counts as false, so the blocked alert is shown again only when the
        // reminder screen reports that its return button was clicked.
        if (result?.IsReturnButtonClicked ?? false)
            await NavigationService.Navigate<AlertViewModel, AlertArgs, AlertResult>(_alertArgsBlocked);
    }

    private static string GetBlockedAccountAlertMessage(AccountTemporarilyBlockedException exception)
    {
        // Without a BlockedUntil time, a generic blocked-account text is used.
        if (!exception.BlockedUntil.HasValue)
            return Wording.PAGE_QUICK_LOGIN_BLOCKED_ACCOUNT_ALERT_DESCRIPTION;

        var blockedDate = exception.BlockedUntil.Value;
        var monthName = blockedDate.GetTranslatedFormattedMonthName();
        var hour = blockedDate.ToString("HH:mm");

        // The format receives the hour first, then the day number, then the translated month name;
        // a block until 14:05 on the 3rd passes "14:05", 3 and that month's name.
        return string.Format(Wording.PAGE_REGISTRATION_LINK_ACCOUNT_ALERT_MONTH_DESCRIPTION, hour,
            blockedDate.Day, monthName);
    }

    private async Task HandleInvalidCredentialsException(InvalidAccountCredentialsException credentialsException)
    {
        SendLinkAccountResultAnalytics("incorrectLoginData");

        // The difference is the number of failed attempts so far: with 5 initial and 4 left it is
        // 1, so the remind-password alert shows; with 3 left it is 2, so the inline error is set
        // instead.
        if (credentialsException.InitialAttemptsCount - credentialsException.AttemptsLeft == 1)
        {
            await ShowRemindPasswordAlert();
            return;
        }

        SetErrorTileMessage(credentialsException);
    }

    private void SetErrorTileMessage(InvalidAccountCredentialsException credentialsException)
    {
        // On the last remaining attempt, the message warns with the block time converted from
        // seconds; otherwise it shows the invalid-password text with the FAQ link text inserted.
        var shouldShowLastAttemptMessage = credentialsException.AttemptsLeft == 1;
        var passwordBlockedTime = credentialsException.BlockTimeInSeconds.GetPrettyOnlyMinutesFromSeconds();
        
        ErrorMessage = shouldShowLastAttemptMessage 
            ? string.Format(Wording.PAGE_REGISTRATION_LINK_ACCOUNT_LAST_ATTEMPT_ERROR_MESSAGE, passwordBlockedTime) 
            : string.Format(Wording.PAGE_REGISTRATION_LINK_ACCOUNT_INVALID_PASSWORD_ERROR_MESSAGE, ErrorFaqLinkText);
    }

    private async Task ShowRemindPasswordAlert()
    {
        var alertArgs = new AlertArgs(Wording.REGISTRATION_LINK_ACCOUNT_ALERT_REMIND_MESSAGE, AlertIcon.EmailLocker, Wording.LOGIN_ALERT_REMIND_TITLE,
            Wording.PAGE_REMINDPASSWORD_RESETPASSWORDBUTTON_TITLE, Wording.TRY_AGAIN, true, true,
            firstButtonAction: () =>
            {
                AnalyticsService.TrackButtonClick("remindPassword", AnalyticsViewName);
                return NavigationService.Navigate<RemindPasswordViewModel, RemindPasswordArgs>(
                    new RemindPasswordArgs(Email));
            });

        await NavigationService.Navigate<AlertViewModel, AlertArgs>(alertArgs);
    }

    private async Task NavigateToConsultantRegistrationFlow()
    {
        try
        {
            // Building the arguments and showing the alert share one try block, so a failure in
            // either is tracked and answered with the default error alert.
            var alertArgs = _registrationConsultantService.GetRegistrationConsultantArgs();
            var alertResult = await NavigationService.Navigate<AlertViewModel, AlertArgs, AlertResult>(alertArgs);

            // A null alert result counts as not clicked, and only the first button closes the
            // screen with the finish flag set.
            if (alertResult?.IsFirstButtonClicked ?? false)
                await CloseWithResult();
        }
        catch (Exception ex)
        {
            AnalyticsService.TrackException(ex, AnalyticsViewName);
            await ShowDefaultErrorAlert();
        }
    }

    private void ClearErrorMessages()
    {
        IsErrorTextColored = false;
        ErrorMessage = string.Empty;
    }

    private void SendLinkAccountResultAnalytics(string linkAccountResultStatus)
    {
        var properties = new Dictionary<string, string>
        {
            { "screenName", AnalyticsViewName },
            { "linkAccountAndLogInStatus", linkAccountResultStatus }
        };

        AnalyticsService.TrackInfo("linkAccountAndLogInAttempt", properties);
    }

    /// <summary>
    /// Records the close click, then passes the close through ExecuteOrRememberFunction with the
    /// result built from shouldFinishProcess.
    /// </summary>
    private async Task CloseWithResult(bool shouldFinishProcess = true)
    {
        AnalyticsService.TrackButtonClick("close", AnalyticsViewName);

        await ExecuteOrRememberFunction(() => NavigationService.Close(this, new RegistrationViewModelResult(shouldFinishProcess)));
    }
    private bool CanProcessLinkingAccount() => !string.IsNullOrWhiteSpace(Email) && !string.IsNullOrWhiteSpace(Password);

    /// <summary>
    /// Both downloads run one after the other on a thread-pool thread, and the returned task
    /// finishes when both have returned. An exception from either reaches LinkAccountAndLogIn
    /// through the await, and it is handled there only if it is one of the two caught types.
    /// </summary>
    private Task GetUserDataAndDownloadCAndUParties()
    {
        return Task.Run(() =>
        {
            _userService.DownloadCustomerAndUserParty();
            _userService.DownloadBillingAccountsAndProducts();
        });
    }
}
