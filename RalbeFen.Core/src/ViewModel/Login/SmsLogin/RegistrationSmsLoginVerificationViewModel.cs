/*
 * Handles the verification step of SMS login during registration. It receives the SMS
 * authorization response together with the registration info, passes the response to the base
 * class and keeps the info for later. After a successful login, the scenario type picks the next
 * screen. A blocked account shows an info alert, and the can't-read-SMS command leads to the
 * registration consultant.
 */
using System;
using System.Threading.Tasks;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using RalbeFen.Core.Exceptions.DomainExceptions;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Model.QuickLogin;
using RalbeFen.Core.Model.Registration;
using RalbeFen.Api.Online.Model.Registration;
using RalbeFen.Core.Services.QuickLogin;
using RalbeFen.Core.Services.Registration;
using RalbeFen.Core.ViewModel.Registration;

namespace RalbeFen.Core.ViewModel.Login.SmsLogin
{
    public class RegistrationSmsLoginVerificationViewModel : BaseSmsLoginVerificationViewModel,
        IMvxViewModel<(SmsAuthorizeResponse smsAuthorizeResponse, RegistrationInfo registrationInfo)>
    {
        private readonly IRegistrationConsultantService _registrationConsultantService;

        private RegistrationInfo _registrationInfo;

        public RegistrationSmsLoginVerificationViewModel(
            IQuickLoginService quickLoginService,
            IRegistrationConsultantService registrationConsultantService,
            ILargeB2BAlertArgumentsFactory largeB2BAlertArgumentsFactory) : base(quickLoginService, largeB2BAlertArgumentsFactory)
        {
            _registrationConsultantService = registrationConsultantService;
            // Runs in the constructor, before Prepare, so the command reads _registrationInfo only
            // when it executes.
            InitializeCommands();
        }

        /// <summary>
        /// Must run before login success or the can't-read-SMS command, since both depend on the
        /// stored registration info.
        /// </summary>
        public void Prepare((SmsAuthorizeResponse smsAuthorizeResponse, RegistrationInfo registrationInfo) parameter)
        {
            Prepare(parameter.smsAuthorizeResponse);
            _registrationInfo = parameter.registrationInfo;
        }

        protected override Task OnLoginSuccess()
        {
            // IMPI goes to the email step with its flag set to true, and FamilyMember or
            // Consultant go to the consultant flow; any other scenario throws
            // ArgumentOutOfRangeException.
            return _registrationInfo.ScenarioType switch
            {
                ScenarioType.IMPI => NavigationService.Navigate<RegistrationEmailViewModel, RegistrationEmailArgs>(new RegistrationEmailArgs(true, _registrationInfo)),
                ScenarioType.FamilyMember or ScenarioType.Consultant => _registrationConsultantService.NavigateToRegistrationConsultant(this, _registrationInfo),
                _ => throw new ArgumentOutOfRangeException("MyId not possible here")
            };
        }

        protected override Task HandleBlockedAccount(BlockedException exception, string title)
        {
            var accountBlockedMessage = GetBlockedAccountAlertMessage(exception);
            // Info alert with the registration-blocked title, Close as button text, a visible
            // close button and no second button.
            var alertArgs = new AlertArgs(
                accountBlockedMessage,
                Enums.AlertIcon.Info,
                Resources.Wording.PAGE_REGISTRATION_BLOCKED_ALERT_TITLE,
                Resources.Wording.CLOSE,
                isCloseButtonVisible: true,
                isSecondButtonVisible: false);

            return NavigationService.Navigate<Alerts.AlertViewModel, AlertArgs, AlertResult>(alertArgs);
        }

        protected override string GetBlockedAccountAlertMessage(BlockedException exception)
        {
            // With BlockedUntil set, its value is formatted into the message template; without it
            // the alert message is an empty string.
            return exception.BlockedUntil.HasValue
                ? string.Format(Resources.Wording.PAGE_REGISTRATION_BLOCKED_ALERT_MESSAGE_WITH_DETAILS, exception.BlockedUntil.Value)
                : string.Empty;
        }

        private void InitializeCommands()
        {
            CanNotReadSmsCommand = new MvxAsyncCommand(() =>
            {
                AnalyticsService.TrackButtonClick("canNotReadSms", AnalyticsViewName);
                return _registrationConsultantService.NavigateToRegistrationConsultant(this, _registrationInfo);
            });
        }
    }
}
