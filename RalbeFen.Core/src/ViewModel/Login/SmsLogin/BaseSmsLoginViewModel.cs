/*
 * Drives the phone-number entry step of SMS login and is generic over the verification view model
 * it opens next. Text typed into RawInputNumber is pushed into a MobileNumber, whose
 * IsNumberCorrect gates NextCommand. Next runs LoginBySms, which requests an SMS authorization for
 * the nine-digit number and navigates to TNextVerificationViewModel with the response. When the
 * fixed demo number is entered, the app first switches to the demo environment. Prepare switches
 * to the production environment, and RestartServices re-resolves the quick-login service from the
 * IoC container. Failures are sorted by exception type into the quick-login handler, an error
 * alert or a no-internet page.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Errors;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Exceptions.DomainExceptions;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Model.QuickLogin;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Demo;
using RalbeFen.Core.Services.QuickLogin;
using RalbeFen.Core.Utils;
using RalbeFen.Core.Utils.Interfaces;
using RalbeFen.Core.ViewModel.Alerts;
using RalbeFen.Core.ViewModel.Regulations;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using Newtonsoft.Json;

namespace RalbeFen.Core.ViewModel.Login.SmsLogin
{
    public abstract class BaseSmsLoginViewModel<TNextVerificationViewModel> : BaseQuickLoginViewModel, IRestartServices, IProcessNumberViewModel
        where TNextVerificationViewModel : IMvxViewModel<SmsAuthorizeResponse>
    {
        /// <summary>
        /// When the nine-digit number equals this value, TrySmsLogin switches to the demo
        /// environment before it authorizes.
        /// </summary>
        private const string DEMO_NUMBER = "510100100";

        private readonly IEnvironmentService _environmentService;

        private string _rawInputNumber;

        public abstract string HeaderTitle { get; }

        public abstract string Description { get; }

        public abstract override string AnalyticsViewName { get; set; }

        public abstract bool IsRegistrationButtonVisible { get; }

        public IMvxAsyncCommand RegulationCommand { get; private set; }

        public IMvxAsyncCommand NextCommand { get; protected set; }

        public string RawInputNumber
        {
            get => _rawInputNumber;
            set
            {
                // Null input is ignored, so Number keeps its last raw value, and unchanged text
                // does not re-evaluate NextCommand.
                if (value == null)
                    return;
                if (!SetProperty(ref _rawInputNumber, value))
                    return;
                // The raw text is copied into Number first, so the command's enabled state is
                // recomputed from the updated IsNumberCorrect.
                Number.RawNumberValue = _rawInputNumber;
                NextCommand.RaiseCanExecuteChanged();
            }
        }

        public MobileNumber Number { get; set; }

        protected BaseSmsLoginViewModel(IQuickLoginService quickLoginService, IEnvironmentService environmentService,
            ILargeB2BAlertArgumentsFactory largeB2BAlertArgumentsFactory)
            : base(largeB2BAlertArgumentsFactory, quickLoginService)
        {
            _environmentService = environmentService;
            // Number is created before the commands, so the RawInputNumber setter and
            // CanExecuteSmsLogin have an instance from construction on.
            Number = new MobileNumber(string.Empty);

            // Derived classes may replace NextCommand after this runs, as SmsQuickLoginViewModel
            // does.
            InitializeCommands();
        }

        public void RestartServices()
        {
            // Replaces the quick-login service with whatever the container currently resolves.
            QuickLoginService = Mvx.IoCProvider.Resolve<IQuickLoginService>();
        }

        public override void Prepare()
        {
            // Each preparation switches to production, so a demo switch made by TrySmsLogin on an
            // earlier pass is undone.
            _environmentService.ChangeToProductionEnvironment(this);
        }

        private void InitializeCommands()
        {
            NextCommand = new MvxAsyncCommand(Next, CanExecuteSmsLogin);
            RegulationCommand = new MvxAsyncCommand(async () =>
            {
                AnalyticsService.TrackButtonClick("regulations", AnalyticsViewName);
                await NavigationService.Navigate<RegulationsViewModel>();
            });
        }

        protected override Task HandleWrongSimUser()
        {
            return NavigationService.Navigate<AlertViewModel, AlertArgs, AlertResult>(new AlertArgs(Wording.PAGE_SMS_LOGIN_ERROR_DESCRIPTION, AlertIcon.Info, Wording.PAGE_SMS_LOGIN_VERIFICATION_ALERT_TITLE,
                Wording.NEXT, Wording.TRY_AGAIN, true, true, null, true,
                () => ExecuteOrRememberFunction(() => GoToLoginView(false)), null, "", "", "", ""));
        }

        protected bool CanExecuteSmsLogin()
        {
            return Number.IsNumberCorrect;
        }

        protected async Task LoginBySms()
        {
            // Each catch branch hides progress before it shows anything; the HttpRequestException
            // branch does this inside HandleHttpRequestException.
            IsProgressVisible = true;

            try
            {
                await TrySmsLogin();
                IsProgressVisible = false;
            }
            catch (QuickLoginException ex)
            {
                Log.Exception(this, ex);
                IsProgressVisible = false;

                // The quick-login wrapper is unwrapped, and its inner exception decides the
                // outcome.
                await ExecuteOrRememberFunction(() => HandleQuickLoginException(ex.InnerException));
            }
            catch (ApiResponseException ex)
            {
                Log.Exception(this, ex);
                IsProgressVisible = false;

                // API errors are reported with the Firebase client id, and the error alert sends
                // the user to the login view flagged as not coming from a mobile number.
                AnalyticsService.TrackApiException(ex, AnalyticsViewName, AppSettings.FirebaseClientId);
                await ExecuteOrRememberFunction(() => ShowError(true));
            }
            catch (HttpRequestException ex)
            {
                Log.Exception(this, ex);
                await HandleHttpRequestException(ex);
            }
            catch (Exception ex)
            {
                Log.Exception(this, ex);
                IsProgressVisible = false;

                AnalyticsService.TrackException(ex, AnalyticsViewName);
                await ExecuteOrRememberFunction(() => ShowError());
            }
        }

        protected virtual Task Next()
        {
            AnalyticsService.TrackButtonClick("next", AnalyticsViewName);
            return LoginBySms();
        }

        protected virtual Task NavigateForSmsResponse(SmsAuthorizeResponse smsAuthorizeResponse)
        {
            return NavigationService.Navigate<TNextVerificationViewModel, SmsAuthorizeResponse>(smsAuthorizeResponse);
        }

        protected virtual Task ShowError(bool isNotFromMobileNumber = false)
        {
            return NavigationService.Navigate<AlertViewModel, AlertArgs, AlertResult>(new AlertArgs(Wording.PAGE_SMS_LOGIN_ERROR_DESCRIPTION, AlertIcon.Info, Wording.PAGE_SMS_LOGIN_ERROR_TITLE,
                Wording.NEXT, Wording.TRY_AGAIN, true, true, null, true,
                () => GoToLoginView(false, isNotFromMobileNumber), null, "", "", "", ""));
        }

        private async Task HandleHttpRequestException(Exception ex)
        {
            Log.Exception(this, ex);
            IsProgressVisible = false;

            // Only an explicit disconnected state leads to the no-internet page, whose retry runs
            // LoginBySms again; any other HTTP failure shows the generic error alert.
            if (ConnectionService.GetNetworkState().IsConnected == false)
            {
                AnalyticsService.TrackError("noInternet", "connectivityError", AnalyticsViewName);
                await ExecuteOrRememberFunction(async () =>
                {
                    await GoToNoInternetPage(() => ExecuteOrRememberFunction(LoginBySms));
                });
            }
            else
            {
                AnalyticsService.TrackException(ex, AnalyticsViewName);
                await ExecuteOrRememberFunction(() => ShowError());
            }
        }

        private async Task TrySmsLogin()
        {
            // The number is checked again here because LoginBySms can also be reached without the
            // command's CanExecute gate, for example through the no-internet retry.
            if (CanExecuteSmsLogin())
            {
                if (Number.NineDigitMsisdn == DEMO_NUMBER)
                {
                    AnalyticsService.TrackButtonClick("demoModeOn", AnalyticsViewName);
                    _environmentService.ChangeToDemoEnvironment(this);
                }

                // The response is passed to NavigateForSmsResponse, which opens
                // TNextVerificationViewModel unless a subclass overrides it.
                var response = await QuickLoginService.AuthorizeBySms(this, Number.NineDigitMsisdn);
                await NavigateForSmsResponse(response);
            }
            else
            {
                IsProgressVisible = false;
                await ShowError(isNotFromMobileNumber: true);
            }
        }
    }
}
