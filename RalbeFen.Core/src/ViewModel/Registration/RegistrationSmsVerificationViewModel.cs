/*
 * Handles one SMS code verification step of registration and quick login. Prepare receives the SMS
 * authorize response and the registration info, and from them derives whether this is the last
 * step, the close-button visibility, the title and the description. VerifyBySmsCommand submits the
 * code; the service either asks for another SMS code, which opens a new instance of this screen
 * one step further, or reports completion, which routes by scenario type. SendAgainCommand
 * refreshes the stored authorize response, and CanNotReadSmsCommand recalculates the scenario.
 * Domain errors from these flows go to HandleRegistrationInvalidCodeOrBlockedException instead of
 * the base handling.
 */
using RalbeFen.Api.Online.Errors;
using RalbeFen.Api.Online.Model.Registration;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Exceptions.DomainExceptions;
using RalbeFen.Core.Model.ConfigurableTexts;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Model.Registration;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Services.QuickLogin;
using RalbeFen.Core.Services.Registration;
using RalbeFen.Core.Utils;
using RalbeFen.Core.Utils.Builders;
using RalbeFen.Core.Utils.Commands;
using RalbeFen.Core.Utils.Navigation;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Login;
using RalbeFen.Core.ViewModel.Login.SmsLogin;
using RalbeFen.Core.ViewModel.Payments.Summary.Utils;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using System;
using System.Threading.Tasks;

namespace RalbeFen.Core.ViewModel.Registration
{
    public class RegistrationSmsVerificationViewModel : BaseRegistrationVerificationViewModel, IMvxViewModel<(RegistrationSmsAuthorizeResponse smsAuthorizeResponse, RegistrationInfo registrationInfo)>, ISmsVerificationViewModel
    {
        private readonly IRegistrationConsultantService _registrationConsultantService;
        private readonly IRegistrationVerificationService _registrationVerificationService;
        private readonly IRegistrationScenarioService _registrationScenarioService;
        /// <summary>
        /// Raised at the start of VerifyBySms so the bound view can hide the keyboard before the
        /// request.
        /// </summary>
        private readonly MvxInteraction _hideKeyboardInteraction = new MvxInteraction();
        private string _code;
        private RichText _description;
        private RegistrationSmsAuthorizeResponse _smsAuthorizeResponse;
        private bool _showCloseButton;
        private bool _isLastStep;
        private RegistrationInfo _registrationInfo;

        public string Code
        {
            get => _code;
            set
            {
                // An empty code disables VerifyBySmsCommand, so the command's availability is
                // refreshed on every change.
                if (SetProperty(ref _code, value))
                    VerifyBySmsCommand.RaiseCanExecuteChanged();
            }
        }

        public RichText Description { get => _description; private set => SetProperty(ref _description, value); }

        public bool ShowCloseButton { get => _showCloseButton; private set => SetProperty(ref _showCloseButton, value); }

        public IMvxInteraction HideKeyboardInteraction => _hideKeyboardInteraction;

        public IMvxAsyncCommand VerifyBySmsCommand { get; private set; }

        public IMvxAsyncCommand SendAgainCommand { get; private set; }

        public IMvxAsyncCommand CanNotReadSmsCommand { get; private set; }

        public override string AnalyticsViewName { get; set; } = "RegistrationSmsVerificationView";

        public RegistrationSmsVerificationViewModel(IRegistrationConsultantService registrationConsultantService, IRegistrationVerificationService registrationVerificationService, IRegistrationScenarioService registrationScenarioService, ILargeB2BAlertArgumentsFactory largeB2BAlertArgumentsFactory) : base(largeB2BAlertArgumentsFactory)
        {
            _registrationConsultantService = registrationConsultantService;
            _registrationVerificationService = registrationVerificationService;
            _registrationScenarioService = registrationScenarioService;

            InitializeCommands();
        }

        public void Prepare((RegistrationSmsAuthorizeResponse smsAuthorizeResponse, RegistrationInfo registrationInfo) parameter)
        {
            (_smsAuthorizeResponse, _registrationInfo) = parameter;
            // For example, CurrentStep 2 with TotalSteps 2 makes this the last step, while 1 of 2
            // does not.
            _isLastStep = _registrationInfo.CurrentStep == _registrationInfo.TotalSteps;

            // && binds tighter than ||, so the button shows on the last step of a two-step flow or
            // in any quick-login flow. For example, step 1 of 2 in quick login shows it, and step
            // 1 of 2 outside quick login does not.
            ShowCloseButton = _isLastStep && IsTwoFactorAuth() || _registrationInfo.IsQuickLogin;

            SetTitle();
            SetDescription();
        }

        /// <summary>
        /// On the last step of a two-step flow, closing pops back to the
        /// RegistrationNumberViewModel root instead of closing only this screen.
        /// </summary>
        public override Task Close(BaseViewModel viewModel)
        {
            return _isLastStep && IsTwoFactorAuth()
                ? NavigationService.ChangePresentation(new PopToRootHint<RegistrationNumberViewModel>())
                : base.Close(viewModel);
        }

        /// <summary>
        /// Ignores the title, message, extra button and retry arguments. It hides progress through
        /// afterExecuteFunc, logs the exception, and hands it to the invalid-code or blocked
        /// handling.
        /// </summary>
        protected override Task HandleDomainException(Func<Task> mainFunc, Action afterExecuteFunc, string title, string errorMessage, Exception ex, string secondButtonText = null, Func<Task> secondButtonAction = null, Func<Task> tryAgainFunc = null, bool shouldHandleForbiddenApiException = true)
        {
            afterExecuteFunc?.Invoke();
            Log.Exception(this, ex, nameof(HandleDomainException));
            return HandleRegistrationInvalidCodeOrBlockedException(ex);
        }

        private void InitializeCommands()
        {
            // Each command logs its button name with the screen name. Only verification has a
            // can-execute check, which requires a non-empty code.
            VerifyBySmsCommand = new AnalyticsAsyncCommand(VerifyBySms, "next", AnalyticsViewName, CanExecuteVerifyBySms);
            SendAgainCommand = new AnalyticsAsyncCommand(SendSmsAgain, "sendAgain", AnalyticsViewName);
            CanNotReadSmsCommand = new AnalyticsAsyncCommand(RecalculateScenario, "canNotReadSms", AnalyticsViewName);
        }

        private async Task RecalculateScenario()
        {
            try
            {
                IsProgressVisible = true;

                // The recalculated info is used only for the navigation below; the stored
                // _registrationInfo is left unchanged and is used again in the error branches.
                var registrationInfo = await _registrationScenarioService.RecalculateScenario(_registrationInfo, this);

                // Progress is hidden before navigating, and again separately in each catch, so it
                // never stays visible on failure.
                IsProgressVisible = false;

                await _registrationScenarioService.NavigateForScenariosWithoutAuth(registrationInfo, this);
            }
            catch (DomainException domainException)
            {
                TrackDomainException(domainException);
                IsProgressVisible = false;
                await HandleDomainException(domainException);
            }
            catch (ApiResponseException apiResponseException)
            {
                // API errors and any other errors both end on the consultant screen and differ
                // only in how they are tracked.
                AnalyticsService.TrackApiException(apiResponseException, AnalyticsViewName, AppSettings.FirebaseClientId);
                IsProgressVisible = false;
                await _registrationConsultantService.NavigateToRegistrationConsultant(this, _registrationInfo);
            }
            catch (Exception exception)
            {
                AnalyticsService.TrackException(exception, AnalyticsViewName);
                IsProgressVisible = false;
                await _registrationConsultantService.NavigateToRegistrationConsultant(this, _registrationInfo);
            }
        }

        private void SetTitle()
        {
            // The step counter is shown only for two-step flows outside quick login, for example
            // the base title followed by "(1/2)".
            Title = IsTwoFactorAuth() && !_registrationInfo.IsQuickLogin
                ? $"{Wording.PAGE_SMS_LOGIN_VERIFICATION_TITLE} ({_registrationInfo.CurrentStep}/{_registrationInfo.TotalSteps})"
                : Wording.PAGE_SMS_LOGIN_VERIFICATION_TITLE;
        }

        private bool IsTwoFactorAuth()
        {
            // Treats exactly two total steps as two-factor; any other count does not qualify.
            return _registrationInfo.TotalSteps == 2;
        }

        private void SetDescription()
        {
            // The second step and quick login use the double-SMS wording. The chosen text is
            // formatted with SmsIndex, followed by the phone number in bold with a leading space
            // and a trailing period.
            var description = _registrationInfo.CurrentStep == 2 || _registrationInfo.IsQuickLogin
                ? Wording.PAGE_REGISTRATION_DOUBLE_SMS_VERIFICATION_DESCRIPTION
                : Wording.PAGE_REGISTRATION_SMS_VERIFICATION_DESCRIPTION;

            Description = new RichTextBuilder()
                .WithSpan(string.Format(description, _smsAuthorizeResponse.SmsIndex))
                .WithSpan($" {_smsAuthorizeResponse.NumberPhone}.", TextStyleType.Bold)
                .Build();
        }

        private Task OnLoginSuccess(RegistrationRequiredActionResponse registrationRequiredActionResponse)
        {
            // Keeps a copy of the registration info with the ExecutionId returned on completion,
            // so the next screen continues the same execution.
            _registrationInfo = _registrationInfo with { ExecutionId = registrationRequiredActionResponse.ExecutionId };
            // Registration (the scenario that reaches this screen) and ChangeEmail go on to the
            // e-mail step; NoAction and RequiresXoverSoon go to a consultant; any other scenario
            // type throws.
            return _registrationInfo.ScenarioType switch
            {
                ScenarioType.Registration or ScenarioType.ChangeEmail => NavigationService.Navigate<RegistrationEmailViewModel, RegistrationEmailArgs>(new RegistrationEmailArgs(true, _registrationInfo)),
                ScenarioType.NoAction => _registrationConsultantService.NavigateToRegistrationConsultant(this, _registrationInfo),
                ScenarioType.RequiresXoverSoon => _registrationConsultantService.NavigateToRegistrationConsultant(this, _registrationInfo),
                _ => throw new ArgumentOutOfRangeException("MyId not possible here")
            };
        }

        private async Task SendSmsAgain()
        {
            // Progress is hidden by the after-action whether resending succeeds or fails.
            await HandleFuncAndErrors(async () =>
                {
                    IsProgressVisible = true;
                    ErrorMessage = string.Empty;

                    // Uses the current ExecutionId and State to request a new code.
                    var registrationRequiredActionResponse = await _registrationVerificationService.GetSendAgainRequiredAction(_smsAuthorizeResponse.ExecutionId, _smsAuthorizeResponse.State, this);

                    // Replacing the response makes later verification use the new ExecutionId and
                    // State. The description is rebuilt so the shown SMS index and number match
                    // the new response.
                    _smsAuthorizeResponse = new RegistrationSmsAuthorizeResponse(registrationRequiredActionResponse);
                    SetDescription();
                },
                () => { IsProgressVisible = false; }
            );
        }

        private async Task VerifyBySms()
        {
            _hideKeyboardInteraction.Raise();
            // Passes an empty title, a second button that opens the login screen, and a retry
            // function. The HandleDomainException override ignores these for domain exceptions.
            await HandleFuncAndErrors(async () => { await TryVerifyBySms(); }, () => { IsProgressVisible = false; },
                string.Empty, Wording.PAGE_QUICK_LOGIN_LARGE_B2B_ALERT_SECOND_BUTTON_TEXT, GoToLoginView, () => Task.FromResult(true));
        }

        private async Task TryVerifyBySms()
        {
            IsProgressVisible = true;
            ErrorMessage = string.Empty;

            var registrationRequiredActionResponse = await _registrationVerificationService.GetRequiredAction(_smsAuthorizeResponse.ExecutionId, Code, _smsAuthorizeResponse.State, this);

            switch (registrationRequiredActionResponse.RequiredAction)
            {
                // Another code is required, so a new instance of this screen is opened with
                // CurrentStep raised by one, for example moving from 1/2 to 2/2.
                case RegistrationRequiredAction.SmsCode:
                    var registrationSmsAuthorizeResponse = new RegistrationSmsAuthorizeResponse(registrationRequiredActionResponse);
                    await NavigationService.Navigate<RegistrationSmsVerificationViewModel, (RegistrationSmsAuthorizeResponse smsAuthorizeResponse, RegistrationInfo registrationInfo)>((registrationSmsAuthorizeResponse, _registrationInfo with { CurrentStep = _registrationInfo.CurrentStep + 1 }));
                    break;
                case RegistrationRequiredAction.Completed:
                    await OnLoginSuccess(registrationRequiredActionResponse);
                    break;
                // Any other required action throws, and the exception passes to
                // HandleFuncAndErrors.
                default:
                    throw new ArgumentOutOfRangeException(nameof(registrationRequiredActionResponse.RequiredAction));
            }
        }

        private Task GoToLoginView()
        {
            // Opens the login screen with both flags false and an empty string argument.
            return NavigationService.Navigate<LoginViewModel, LoginArgs, LoginResult>(new LoginArgs(false, false, string.Empty));
        }

        private bool CanExecuteVerifyBySms()
        {
            return !string.IsNullOrEmpty(Code);
        }
    }
}
