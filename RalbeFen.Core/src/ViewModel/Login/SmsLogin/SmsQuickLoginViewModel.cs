/*
 * Number entry screen for use without login that shows the registration button and opens
 * SmsQuickLoginVerificationViewModel after authorization. Its constructor replaces the base
 * NextCommand with one that checks the number itself. A correct number goes through the base
 * LoginBySms flow, and an incorrect one shows an alert whose callbacks lead to the registration or
 * login page.
 */
using System.Threading.Tasks;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Demo;
using RalbeFen.Core.Services.QuickLogin;
using RalbeFen.Core.ViewModel.Alerts;
using RalbeFen.Core.ViewModel.Registration;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Login.SmsLogin
{
    public class SmsQuickLoginViewModel : BaseSmsLoginViewModel<SmsQuickLoginVerificationViewModel>
    {
        public override string AnalyticsViewName { get; set; } = "SmsLoginView";

        public override string HeaderTitle => Wording.PAGE_WITHOUT_LOGIN_HI_TITLE;

        public override string Description => Wording.PAGE_WITHOUT_LOGIN_HI_DESCRIPTION;

        public override bool IsRegistrationButtonVisible => true;

        public IMvxAsyncCommand RegistrationCommand { get; private set; }

        public SmsQuickLoginViewModel(IQuickLoginService quickLoginService, IEnvironmentService environmentService, ILargeB2BAlertArgumentsFactory largeB2BAlertArgumentsFactory) : base(quickLoginService, environmentService, largeB2BAlertArgumentsFactory)
        {
            InitializeCommands();
        }

        private void InitializeCommands()
        {
            // This runs after the base constructor, so it replaces the base NextCommand. The
            // RawInputNumber setter reads NextCommand at call time, so CanExecuteChanged is raised
            // on this replacement, which is still gated by CanExecuteSmsLogin.
            NextCommand = new MvxAsyncCommand(GoToNextPage, CanExecuteSmsLogin);
            RegistrationCommand = new MvxAsyncCommand(GoToRegistrationPage);
        }

        private async Task GoToNextPage()
        {
            // The incorrect-number branch tracks the click and then shows the alert. The
            // correct-number branch goes straight to LoginBySms, which authorizes and navigates to
            // the verification screen.
            if (!Number.IsNumberCorrect)
            {
                AnalyticsService.TrackButtonClick("next", AnalyticsViewName);

                await NavigationService.Navigate<AlertViewModel, AlertArgs>(new AlertArgs(Wording.PAGE_WITHOUT_LOGIN_ALERT_DESCRIPTION, AlertIcon.Info, Wording.PAGE_WITHOUT_LOGIN_ALERT_TITLE,
                    Wording.LOGIN, Wording.REGISTRATION_WORD, false, true, GoToRegistrationPage, false,
                    GoToLoginPage, null, "", "", "", ""));
            }
            else
            {
                await LoginBySms();
            }
        }

        private async Task GoToLoginPage()
        {
            await NavigationService.Navigate<LoginViewModel, LoginArgs, LoginResult>(new LoginArgs(false, false, "", false));
        }

        private async Task GoToRegistrationPage()
        {
            await NavigationService.Navigate<RegistrationNumberViewModel>();
        }
    }
}
