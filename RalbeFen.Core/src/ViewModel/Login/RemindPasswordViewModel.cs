/*
 * Drives the password-reset screen. It holds the email the user types, checks it locally, asks the
 * authentication service to send reset instructions, and turns API failures into messages or a
 * login alert. Each change to Email rebuilds the private EmailAddress, re-checks whether the reset
 * command can run, and clears both error texts, so the button state and the messages follow the
 * field. DoReset wraps TryResetPassword with the progress flag and exception handling. On success
 * it shows an alert whose button runs NavigateForSuccess, which either closes back to the caller
 * or opens login, depending on IsFromLogin from Prepare.
 */
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.Services.Authentication;
using RalbeFen.Core.Resources;
using System.Net;
using RalbeFen.Core.ViewModel.Alerts;
using RalbeFen.Api.Online.Errors;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model;
using System;
using RalbeFen.Core.Utils;
using RalbeFen.Core.Model.NavigationArgs;
using System.Threading.Tasks;
using System.Collections.Generic;
using RalbeFen.Core.Utils.Helpers;


namespace RalbeFen.Core.ViewModel.Login
{
    using Utils = RalbeFen.Core.Utils;
    public class RemindPasswordViewModel : BaseViewModel<RemindPasswordArgs, RemindPasswordResult>
    {
        /// <summary>
        /// Used only to request the reset instructions for the parsed address.
        /// </summary>
        readonly IAuthenticationService _authenticationService;

        private string _email;		
        public string Email
        {
            get { return _email; }
            set
            {
                // The parsed address is rebuilt only when the text really changed, so
                // _emailAddress and the command's can-execute state always match the current
                // Email.
                if (SetProperty(ref _email, value))
                {
                    _emailAddress = new EmailAddress(Email);
                    ResetPasswordCommand.RaiseCanExecuteChanged();
                    ClearErrorMessages();
                }
            }
        }            

        /// <summary>
        /// Separate from the base ErrorMessage: it carries server-side failures, while ErrorMessage
        /// carries local validation and unexpected errors.
        /// </summary>
        private string _apiErrorMessage = string.Empty;
        public string ApiErrorMessage
        {
            get { return _apiErrorMessage; }
            private set { SetProperty(ref _apiErrorMessage, value); }
        }

        /// <summary>
        /// Stays true when Prepare gets no arguments, so a success then closes this screen instead
        /// of opening login.
        /// </summary>
        public bool IsFromLogin { get; private set; } = true;

        public override string AnalyticsViewName { get; set; } = "RemindPasswordView";

        /// <summary>
        /// Starts from an empty string so CanExecuteReset has a value to test before any email is
        /// set.
        /// </summary>
        private EmailAddress _emailAddress = new EmailAddress(string.Empty);
        private readonly MvxInteraction _hideKeyboardInteraction = new MvxInteraction();
        public IMvxInteraction HideKeyboardInteraction => _hideKeyboardInteraction;

        public IMvxAsyncCommand ResetPasswordCommand { get; private set; }
        public IMvxAsyncCommand GoBackCommand { get; private set; }

        public RemindPasswordViewModel(IAuthenticationService authenticationService)
        {
            _authenticationService = authenticationService;
            Title = Wording.PAGE_REMINDPASSWORD_TITLE;
            InitializeCommands();
        }

        public override void Prepare(RemindPasswordArgs parameter)
        {
            if (parameter is null)
                return;

            // Assigning through the property, not the field, also rebuilds _emailAddress and
            // refreshes the command state for a pre-filled email.
            Email = parameter.Email;
            IsFromLogin = parameter.IsFromLogin;
        }

        public override Task Close(BaseViewModel viewModel)
        {
            SendCloseEvent();
            // Reports IsReturnButtonClicked true, whereas the in-screen back command reports
            // false, so the caller can tell the two exits apart.
            return NavigationService.Close(this, new RemindPasswordResult { IsReturnButtonClicked = true });
        }

        private void InitializeCommands()
        {
            ResetPasswordCommand = new MvxAsyncCommand(DoReset, CanExecuteReset);
            GoBackCommand = new MvxAsyncCommand(GoBack);
        }

        private async Task GoBack()
        {
            SendCloseEvent();
            await NavigationService.Close(this, new RemindPasswordResult { IsReturnButtonClicked = false });
        }

        private async Task DoReset()
        {
            AnalyticsService.TrackButtonClick("resetPassword", AnalyticsViewName);
            _hideKeyboardInteraction.Raise();
            IsProgressVisible = true;
            try
            {
                await TryResetPassword();
            }
            catch (ApiResponseException resetBackEndEx)
            {
                await HandleApiException(resetBackEndEx);
            }
            catch (Exception ex)
            {
                Utils.Log.Exception(this, ex, nameof(DoReset));
                ErrorMessage = Wording.UNKNOWN_ERROR;
            }
            IsProgressVisible = false;
        }

        private async Task TryResetPassword()
        {
            ClearErrorMessages();
            // Local validation runs first and sets its own message. The can-execute check also
            // guards against a blank address when the method is reached without the button.
            if (ValidateEmail() && CanExecuteReset())
            {
                await _authenticationService.RecoverPassword(_emailAddress.EmailValue, this);
                AnalyticsService.TrackInfo("resetPasswordInstructionSent", new Dictionary<string, string>
                                                                            {
                                                                                { "screenName", AnalyticsViewName }
                                                                            });
                // The alert only shows the outcome; leaving this screen happens when its button
                // runs NavigateForSuccess.
                await NavigationService.Navigate<AlertViewModel, AlertArgs, AlertResult>
                    (new AlertArgs(Wording.PAGE_REMINDPASSWORD_SUCCES_TEXT,
                                   AlertIcon.Success,
                                   Wording.PAGE_REMINDPASSWORD_SUCCES_TITLE,
                                   Wording.PAGE_REMINDPASSWORD_SUCCES_BUTTON_TEXT,
                                   firstButtonAction: NavigateForSuccess));

            }
        }

        private Task NavigateForSuccess()
        {
            if (IsFromLogin)
                return ExecuteOrRememberFunction(async () => await NavigationService.Close(this, new RemindPasswordResult { IsReturnButtonClicked = false }));
            else
                return NavigationService.Navigate<LoginViewModel, LoginArgs, LoginResult>(new LoginArgs(false, false, "", false));
        }

        private bool ValidateEmail()
        {
            // The numeric test runs before the format test, so an input that Email.IsNumeric()
            // accepts gets the "reset by number" message, not the generic invalid-email one.
            if (Email.IsNumeric())
                SetErrorMessageAndAnalytics("invalidResetPasswordByNumber", Wording.PAGE_REMINDPASSWORD_ERROR_RESET_BY_NUMBER);
            else if (!_emailAddress.IsValidEmail)
                SetErrorMessageAndAnalytics("invalidFormatEmail", Wording.PAGE_REMINDPASSWORD_ERROR_INVALID_EMAIL);
            else
                return true;

            // Reached from both error branches, so the caller skips the service call whenever a
            // message was set.
            return false;
        }

        private void SetErrorMessageAndAnalytics(string analyticsErrorMessage, string errorMessage)
        {
            AnalyticsService.TrackError(analyticsErrorMessage, "businessError", AnalyticsViewName);
            ErrorMessage = errorMessage;
        }

        private void ClearErrorMessages()
        {
            ErrorMessage = string.Empty;
            ApiErrorMessage = string.Empty;
        }

        private async Task HandleApiException(ApiResponseException apiResponseEx)
        {
            AnalyticsService.TrackApiException(apiResponseEx, AnalyticsViewName);
            Utils.Log.Exception(this, apiResponseEx, nameof(HandleApiException));
            // Each status gets its own analytics label. Only UnprocessableEntity leaves the
            // screen, through a login alert; the others show an inline message.
            switch (apiResponseEx.Error)
            {
                case HttpStatusCode.BadRequest:
                    AnalyticsService.TrackError("incorrectLoginData", "businessError", AnalyticsViewName);
                    ApiErrorMessage = Wording.PAGE_REMINDPASSWORD_ERROR;
                    break;
                case HttpStatusCode.UnprocessableEntity:
                    AnalyticsService.TrackError("remindPasswordUserNotFound", "businessError", AnalyticsViewName);

                    AnalyticsAlertArgs analyticsInformation = new AnalyticsAlertArgs
                                                                ("LoginAlertView",
                                                                "remindRegistration",
                                                                "remindLogin",
                                                                "return");

                    LoginAlertArgs alertArguments = new LoginAlertArgs(
                                                         Wording.LOGIN_ALERT_REMIND_ERROR_MESSAGE,
                                                    analyticsInformation,
                                                    AlertIcon.Error,
                                                    Wording.LOGIN_ALERT_REMIND_ERROR_TITLE,
                                                    Wording.LOG_IN,
                                                    "up to you...",
                                                    true,
                                                    firstButtonAction: GoBack);

                    var result = await NavigationService.Navigate<LoginAlertViewModel, LoginAlertArgs, AlertResult>(alertArguments);
                    // A null result means the alert closed without a result, and then the user
                    // stays here. The alert's own first-button action is also GoBack.
                    if (result != null && result.IsFirstButtonClicked)
                        await ExecuteOrRememberFunction(GoBack);
                    break;
                default:
                    // The exception was already tracked on entry. This branch tracks it a second
                    // time, with the client id, before showing the generic message.
                    AnalyticsService.TrackApiException(apiResponseEx, AnalyticsViewName, AppSettings.FirebaseClientId);
                    ApiErrorMessage = Wording.PAGE_REMINDPASSWORD_ERROR;
                    break;
            }
        }

        private bool CanExecuteReset()
        {
            // Tests the parsed value, not the raw text, so whitespace-only input keeps the reset
            // button disabled.
            return !string.IsNullOrWhiteSpace(_emailAddress.EmailValue);
        }
    }
}
