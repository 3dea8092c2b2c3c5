/*
 * Handles the phone-number step of registration. NextCommand is enabled only for numbers that pass
 * IsValidNumberForRegistration. Next asks the scenario service for a RegistrationInfo and then
 * starts MyId verification, an SMS login, or the registration consultant flow. The
 * RegistrationInfo is kept in a field because the SMS response navigation and ShowError run later
 * and need it. Generic errors and error pages lead to the consultant flow, known domain exceptions
 * show specific alerts, and any other exception is only logged.
 */
using System;
using System.Threading.Tasks;
using MvvmCross.Commands;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Model.QuickLogin;
using RalbeFen.Core.Model.Registration;
using RalbeFen.Api.Online.Errors;
using RalbeFen.Api.Online.Model.Registration;
using RalbeFen.Core.Exceptions.DomainExceptions;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Demo;
using RalbeFen.Core.Services.QuickLogin;
using RalbeFen.Core.Services.Registration;
using RalbeFen.Core.Utils;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Alerts;

namespace RalbeFen.Core.ViewModel.Login.SmsLogin
{
    public class RegistrationSmsLoginViewModel : BaseSmsLoginViewModel<RegistrationSmsLoginVerificationViewModel>
    {
        /// <summary>
        /// Prefixes used by CheckNumberLength: with "+48" a number must be 12 characters and with
        /// "48" 11 characters, which is nine digits after the prefix in both cases.
        /// </summary>
        private const string PREFIX_TO_POLAND_WITH_PLUS = "+48";
        private const string PREFIX_TO_POLAND_WITHOUT_PLUS = "48";

        private readonly IRegistrationScenarioService _registrationScenarioService;
        private readonly IRegistrationConsultantService _registrationConsultantService;
        private readonly IRegistrationMyIdVerificationService _registrationMyIdVerificationService;

        private RegistrationInfo _registrationInfo;

        public override string AnalyticsViewName { get; set; } = "RegistrationSmsLoginView";
        public override string HeaderTitle => Wording.PAGE_REGISTRATION_SMS_LOGIN_TITLE;
        public override string Description => Wording.PAGE_REGISTRATION_SMS_LOGIN_DESCRIPTION;
        public override bool IsRegistrationButtonVisible => false;

        public RegistrationSmsLoginViewModel(
            IQuickLoginService quickLoginService,
            IEnvironmentService environmentService,
            IRegistrationScenarioService registrationScenarioService,
            IRegistrationConsultantService registrationConsultantService,
            ILargeB2BAlertArgumentsFactory largeB2BAlertArgumentsFactory,
            IRegistrationMyIdVerificationService registrationMyIdVerificationService) : base(quickLoginService, environmentService, largeB2BAlertArgumentsFactory)
        {
            _registrationScenarioService = registrationScenarioService;
            _registrationConsultantService = registrationConsultantService;
            _registrationMyIdVerificationService = registrationMyIdVerificationService;
            InitializeCommands();
        }

        /// <summary>
        /// The second delegate hides the progress indicator shown at the start of the first.
        /// </summary>
        protected override async Task Next()
        {
            await HandleFuncAndErrors(async () =>
            {
                IsProgressVisible = true;
                AnalyticsService.TrackButtonClick("next", AnalyticsViewName);
                // Stored in the field rather than a local because NavigateForSmsResponse and
                // ShowError read it after LoginBySms.
                _registrationInfo = await _registrationScenarioService.CalculateScenario(Number.NineDigitMsisdn, this);

                // MyCyrovik scenarios verify via MyId and skip SMS entirely.
                if (_registrationInfo.ScenarioType == ScenarioType.MyCyrovik)
                {
                    await _registrationMyIdVerificationService.AskForConfirmationAndVerifyUsingMyIdRegistrationMethod(_registrationInfo);
                }
                else if (_registrationInfo.NeedsAuthorize)
                {
                    await LoginBySms();
                }
                else
                {
                    await _registrationConsultantService.NavigateToRegistrationConsultant(this, _registrationInfo);
                }
            }, () =>
            {
                IsProgressVisible = false;
            });
        }

        /// <summary>
        /// Passes the SMS response and the stored RegistrationInfo as one tuple, matching the
        /// verification view model's Prepare signature.
        /// </summary>
        protected override Task NavigateForSmsResponse(SmsAuthorizeResponse smsAuthorizeResponse)
        {
            return NavigationService.Navigate<
            RegistrationSmsLoginVerificationViewModel,
            (SmsAuthorizeResponse smsAuthorizeResponse, RegistrationInfo registrationInfo)>((smsAuthorizeResponse, _registrationInfo));
        }

        /// <summary>
        /// The flag is ignored: any error shown through this path opens the consultant flow with
        /// the current RegistrationInfo.
        /// </summary>
        protected override Task ShowError(bool isNotFromMobileNumber = false)
        {
            return _registrationConsultantService.NavigateToRegistrationConsultant(this, _registrationInfo);
        }

        protected override Task HandleDomainException(
            Func<Task> mainFunc,
            Action afterExecuteFunc,
            string title,
            string errorMessage,
            Exception ex,
            string secondButtonText = null,
            Func<Task> secondButtonAction = null,
            Func<Task> tryAgainFunc = null,
            bool shouldHandleForbiddenApiException = true)
        {
            // Runs the after-execute delegate first, so the caller's cleanup, such as hiding
            // progress, happens whichever branch follows.
            afterExecuteFunc?.Invoke();

            Log.Exception(this, ex, nameof(HandleDomainException));

            // A QuickLoginException is handed on through its inner exception and skips both the
            // API analytics and the switch below.
            if (ex is QuickLoginException)
            {
                return HandleQuickLoginException(ex.InnerException);
            }

            // An API failure wrapped as the inner exception is reported to analytics before the
            // switch picks a UI response.
            if (ex.InnerException is ApiResponseException apiResponseException)
            {
                AnalyticsService.TrackApiException(apiResponseException, AnalyticsViewName);
            }

            switch (ex)
            {
                case LargeB2BUserException:
                    return HandleLargeB2BUser();

                case NonCyrovikNumberException:
                    return HandleWrongSimUser();

                case AccountAlreadyRegisteredException:
                    // Existing account: the first button goes to login, the second opens the
                    // password reminder.
                    var alertArgs = new AlertArgs(
                        Wording.ACCOUNT_EXISTS_ALERT_DESCRIPTION,
                        AlertIcon.Info,
                        Wording.ACCOUNT_EXISTS_ALERT_TITLE,
                        Wording.ACCOUNT_EXISTS_ALERT_LOGIN_TEXT,
                        Wording.PAGE_REMINDPASSWORD_TITLE,
                        isCloseButtonVisible: true,
                        secondButtonAction: () => NavigationService.Navigate<RemindPasswordViewModel, RemindPasswordArgs>(new RemindPasswordArgs(string.Empty, false)),
                        isSecondButtonVisible: true,
                        firstButtonAction: () => NavigationService.Navigate<LoginViewModel, LoginArgs, LoginResult>(new LoginArgs(false, false))
                    );

                    return NavigationService.Navigate<Alerts.AlertViewModel, AlertArgs, AlertResult>(alertArgs);
            }

            // Exceptions not matched above are logged, and tracked if they wrap an API failure,
            // but no alert or navigation follows.
            return Task.CompletedTask;
        }

        /// <summary>
        /// All arguments are ignored; the consultant flow is opened with the nine-digit number
        /// instead of the RegistrationInfo.
        /// </summary>
        protected override Task GoToErrorPage(
            string message,
            Func<Task> firstButtonAction,
            string title = "",
            string secondButtonTitle = "",
            Func<Task> secondButtonAction = null,
            Exception exception = null)
        {
            return _registrationConsultantService.NavigateToRegistrationConsultant(this, Number.NineDigitMsisdn);
        }

        protected override Task HandleWrongSimUser()
        {
            // firstButtonAction goes through ExecuteOrRememberFunction to the login view with
            // false; this call passes no secondButtonAction argument.
            var args = new AlertArgs(
                Wording.PAGE_REGISTRATION_NOT_CYROVIK_NUMBER_ALERT_MESSAGE,
                AlertIcon.Info,
                Wording.PAGE_REGISTRATION_NOT_CYROVIK_NUMBER_ALERT_TITLE,
                Wording.TRY_AGAIN,
                Wording.PAGE_REGISTRATION_NOT_CYROVIK_NUMBER_ALERT_SECOND_BUTTON_TEXT,
                isCloseButtonVisible: true,
                isSecondButtonVisible: true,
                firstButtonAction: () => ExecuteOrRememberFunction(() => GoToLoginView(false)));

            return NavigationService.Navigate<Alerts.AlertViewModel, AlertArgs, AlertResult>(args);
        }

        private void InitializeCommands()
        {
            // IsValidNumberForRegistration is the command's can-execute check, so Next can run
            // only while it returns true.
            NextCommand = new MvxAsyncCommand(Next, IsValidNumberForRegistration);
        }

        private bool IsValidNumberForRegistration()
        {
            // All three checks must pass, evaluated left to right: a non-blank nine-digit form, an
            // accepted length, and StringHelpers.IsValidMobile on the raw input.
            return !string.IsNullOrWhiteSpace(Number.NineDigitMsisdn)
                && CheckNumberLength(Number.RawNumberValue.Length)
                && StringHelpers.IsValidMobile(Number.RawNumberValue);
        }

        private bool CheckNumberLength(int length)
        {
            // Example: "+48123456789" starts with "+48" and has 12 characters, so it is accepted
            // here.
            if (Number.RawNumberValue.StartsWith(PREFIX_TO_POLAND_WITH_PLUS) && length == 12)
            {
                return true;
            }

            // "48123456789" has 11 characters and is accepted. A "+48" value of another length
            // does not match here, because the raw value starts with "+".
            if (Number.RawNumberValue.StartsWith(PREFIX_TO_POLAND_WITHOUT_PLUS) && length == 11)
            {
                return true;
            }

            // Any other input needs 9 to 20 characters and must pass StringHelpers.IsNumeric;
            // "481234567" (9 digits) is decided here, not by the prefix rule.
            return Number.RawNumberValue.Length <= 20
                && Number.RawNumberValue.Length >= 9
                && StringHelpers.IsNumeric(Number.RawNumberValue);
        }
    }
}
