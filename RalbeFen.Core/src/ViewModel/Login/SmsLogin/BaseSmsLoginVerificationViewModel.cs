/*
 * Drives the screen where the user types the SMS code after an SMS authorization request. Prepare
 * stores the authorization response and builds the description from its SMS index. That stored
 * response then supplies the number and state for resending, and the state for logging in. Typing
 * a code enables the verify command, which hides the keyboard, calls the quick-login service with
 * the state and code, and then runs the success navigation. The base error handler hands errors to
 * the quick-login exception handling, and the overrides here set ErrorMessage for wrong codes and
 * penultimate attempts or show an alert for a wrong SIM user.
 */
using System;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Errors;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Exceptions.DomainExceptions;
using RalbeFen.Core.Model.ConfigurableTexts;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Model.QuickLogin;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.QuickLogin;
using RalbeFen.Core.Utils;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.ViewModel.Alerts;
using RalbeFen.Core.ViewModel.Main;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel.Login.SmsLogin
{
    public abstract class BaseSmsLoginVerificationViewModel : BaseQuickLoginViewModel<SmsAuthorizeResponse>, ISmsVerificationViewModel
    {
        public override string AnalyticsViewName { get; set; } = "SmsLoginVerificationView";

        private readonly MvxInteraction _hideKeyboardInteraction = new MvxInteraction();

        private string _code;
        private RichText _description;
        private SmsAuthorizeResponse _smsAuthorizeResponse;

        public string Code
        {
            get => _code;
            set
            {
                // Only a real change re-evaluates VerifyBySmsCommand, so the button becomes
                // enabled as soon as the code is non-empty.
                if (SetProperty(ref _code, value))
                    VerifyBySmsCommand.RaiseCanExecuteChanged();
            }
        }

        public RichText Description
        {
            get => _description;
            private set => SetProperty(ref _description, value);
        }

        public IMvxInteraction HideKeyboardInteraction => _hideKeyboardInteraction;

        public IMvxAsyncCommand VerifyBySmsCommand { get; private set; }

        public IMvxAsyncCommand SendAgainCommand { get; private set; }

        public IMvxAsyncCommand CanNotReadSmsCommand { get; protected set; }

        protected BaseSmsLoginVerificationViewModel(IQuickLoginService quickLoginService,
           ILargeB2BAlertArgumentsFactory largeB2BAlertArgumentsFactory) : base(quickLoginService, largeB2BAlertArgumentsFactory)
        {
            Title = Wording.PAGE_SMS_LOGIN_VERIFICATION_TITLE;
            InitializeCommands();
        }

        public override void Prepare(SmsAuthorizeResponse smsAuthorizeResponse)
        {
            // A null argument keeps the previous response and description. SendSmsAgain and
            // TryLoginBySms read _smsAuthorizeResponse, so Prepare must have stored one before
            // those commands run.
            if (smsAuthorizeResponse == null)
                return;

            _smsAuthorizeResponse = smsAuthorizeResponse;
            Description = new RichText(string.Format(Wording.PAGE_SMS_LOGIN_VERIFICATION_DESCRIPTION,
                smsAuthorizeResponse.SmsIndex), Array.Empty<TextStyleType>());
        }

        protected override Task HandleWrongSimUser()
        {
            var args = new AlertArgs(Wording.PAGE_SMS_LOGIN_VERIFICATION_ALERT_MESSAGE, AlertIcon.Info,
                Wording.PAGE_SMS_LOGIN_VERIFICATION_ALERT_TITLE, Wording.PAGE_LOGIN_LOGINBUTTON_TITLE, "", false, true, null, false,
                () => ExecuteOrRememberFunction(() => GoToLoginView(false)), null, "", "", "", "");

            return NavigationService.Navigate<AlertViewModel, AlertArgs, AlertResult>(args);
        }

        protected override Task HandleInvalidCode(InvalidOTPCodeException exception)
        {
            // Only an AvailableAttempts of exactly 1 picks the last-attempt wording; any other
            // count, including 0, gets the general invalid-code text.
            ErrorMessage = exception.AvailableAttempts == 1
                ? Wording.PAGE_SMS_LOGIN_VERIFICATION_ERROR_INVALID_CODE_LAST
                : Wording.PAGE_SMS_LOGIN_VERIFICATION_ERROR_INVALID_CODE;

            return Task.FromResult(true);
        }

        protected override Task HandlePenultimateAttempt(PenultimateAttemptException exception)
        {
            // With a block time, for example 300 seconds, the message is formatted with the
            // minutes text from GetPrettyOnlyMinutesFromSeconds; without one it falls back to the
            // plain invalid-code text.
            if (exception.BlockTimeInSeconds.HasValue)
            {
                var timeInMinutes = exception.BlockTimeInSeconds.Value.GetPrettyOnlyMinutesFromSeconds();
                ErrorMessage = string.Format(Wording.PAGE_SMS_LOGIN_VERIFICATION_ERROR_PENULTIMATE_ATTEMPT, timeInMinutes);
            }
            else
                ErrorMessage = Wording.PAGE_SMS_LOGIN_VERIFICATION_ERROR_INVALID_CODE;

            return Task.FromResult(true);
        }

        protected override Task GoToLoginView(bool isCloseButtonVisible = false, bool isNotFromMobileNumber = false)
        {
            // Each call through this override is tracked as canNotReadSms, including calls from
            // the wrong-SIM alert and from the second button of the login error alert.
            AnalyticsService.TrackButtonClick("canNotReadSms", AnalyticsViewName);

            return base.GoToLoginView(isCloseButtonVisible, isNotFromMobileNumber);
        }

        /// <summary>
        /// The title, message, button and retry arguments are ignored here. The override runs the
        /// after-execute action, logs the error and passes the inner exception to
        /// HandleQuickLoginException.
        /// </summary>
        protected override Task HandleDomainException(Func<Task> mainFunc, Action afterExecuteFunc, string title, string errorMessage, Exception ex, string secondButtonText = null, Func<Task> secondButtonAction = null, Func<Task> tryAgainFunc = null, bool shouldHandleForbiddenApiException = true)
        {
            afterExecuteFunc?.Invoke();
            Log.Exception(this, ex);

            return HandleQuickLoginException(ex.InnerException);
        }

        /// <summary>
        /// Subclasses can override this to change where a successful login leads; the default opens
        /// the quick main screen.
        /// </summary>
        protected virtual Task OnLoginSuccess()
        {
            return NavigationService.Navigate<QuickMainViewModel>();
        }

        private void InitializeCommands()
        {
            VerifyBySmsCommand = new MvxAsyncCommand(LoginBySms, CanExecuteLoginBySms);

            SendAgainCommand = new MvxAsyncCommand(SendSmsAgain);

            CanNotReadSmsCommand = new MvxAsyncCommand(() => GoToLoginView(isCloseButtonVisible: true, isNotFromMobileNumber: true));
        }

        private async Task SendSmsAgain()
        {
            AnalyticsService.TrackButtonClick("sendAgain", AnalyticsViewName);

            await HandleFuncAndErrors(async () =>
            {
                // Progress is shown and any old error is cleared before the request; the second
                // argument is the after-execute action that hides progress again.
                IsProgressVisible = true;
                ErrorMessage = string.Empty;

                // The resend replaces the stored response, so later logins use the new state and
                // the description shows the new SMS index.
                _smsAuthorizeResponse = await QuickLoginService.AuthorizeBySms(this, _smsAuthorizeResponse.Msisdn, _smsAuthorizeResponse.State);
                Description = new RichText(string.Format(Wording.PAGE_SMS_LOGIN_VERIFICATION_DESCRIPTION, _smsAuthorizeResponse.SmsIndex), Array.Empty<TextStyleType>());
            }, () => IsProgressVisible = false);
        }

        private async Task LoginBySms()
        {
            _hideKeyboardInteraction.Raise();
            AnalyticsService.TrackButtonClick("next", AnalyticsViewName);

            // The error alert's second button leads to the login view, and its retry action is a
            // completed no-op task.
            await HandleFuncAndErrors(async () => await TryLoginBySms(),
                            () => IsProgressVisible = false, secondButtonText: Wording.PAGE_QUICK_LOGIN_LARGE_B2B_ALERT_SECOND_BUTTON_TEXT, secondButtonAction: () => GoToLoginView(), tryAgainFunc: () => Task.FromResult(true));
        }

        private async Task TryLoginBySms()
        {
            IsProgressVisible = true;
            ErrorMessage = string.Empty;

            // OnLoginSuccess runs only if the service call completes without throwing.
            await QuickLoginService.LoginNewUserBySms(this, _smsAuthorizeResponse.State, Code);
            await OnLoginSuccess();
        }

        private bool CanExecuteLoginBySms()
        {
            return !string.IsNullOrEmpty(Code);
        }
    }
}
