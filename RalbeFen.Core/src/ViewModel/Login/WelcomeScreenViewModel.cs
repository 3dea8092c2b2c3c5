/*
 * Runs the welcome screen that appears once a user is known. It loads the customer and user party
 * to build a greeting, then on "start" walks the setup chain and opens the next screen.
 * StartCommand sends GoToNextStep through the base HandleFuncAndErrors. Failures inside the chain
 * first try to show a discount alert, and if none applies they are rethrown to the base error
 * handling. The GoToErrorPage override uses _hasAccountPresentationProblem to escalate: the first
 * non-network error shows the normal error page, and a repeat shows an alert offering an
 * error-report email or logout. HandleDomainException sends blacklisted-segment users to a logout
 * alert built by the factory.
 */
using MvvmCross.Commands;
using RalbeFen.Core.ViewModel._base;
using Microsoft.Maui.ApplicationModel;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Resources;
using RalbeFen.Utils.Interfaces;
using RalbeFen.Core.Services.Discount;
using RalbeFen.Core.Services.Permissions;
using RalbeFen.Core.Services.Analytics;
using System.Net.Http;
using RalbeFen.Core.Utils.Factories;
using RalbeFen.Core.Services.Authentication;
using System;
using RalbeFen.Core.ViewModel.Alerts;
using RalbeFen.Core.ViewModel.Main;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Api.Online.Errors;
using System.Threading.Tasks;
using RalbeFen.Core.Utils;
using RalbeFen.Core.Enums;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Core.Services.Push;
using RalbeFen.Core.Services.QuickLogin;
using RalbeFen.Core.Exceptions.AppExceptions.BillingAccountsAndProducts;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.Services.Customer;
using RalbeFen.Core.Exceptions.DomainExceptions;
using RalbeFen.Core.ViewModel.ChangeAccount;
using RalbeFen.Core.ViewModel.ChangeAccount.Items;
using Newtonsoft.Json;
using Microsoft.Extensions.Logging;

namespace RalbeFen.Core.ViewModel.Login
{
    using Utils = RalbeFen.Core.Utils;
    public class WelcomeScreenViewModel : BaseViewModel
    {
        private string _boldText;
        private string _fullText;
        /// <summary>
        /// Set by the first non-network error page and cleared only after GoToNextStep returns
        /// without throwing. While it is true, the next error opens the reporting alert instead.
        /// </summary>
        private bool _hasAccountPresentationProblem;

        public string BoldText
        {
            get { return _boldText; }
            set { SetProperty(ref _boldText, value); }
        }

        public string FullText
        {
            get { return _fullText; }
            set { SetProperty(ref _fullText, value); }
        }

        private readonly IUserService _userService;
        private readonly IPlatformUtils _platformUtils;
        private readonly IDiscountService _discountService;
        private readonly IPermissionsService _permissionsService;
        private readonly IUserAnalyticsService _userAnalyticsService;
        private readonly IEmailReportingFactory _emailReportingFactory;
        private readonly IPushService _pushService;
        private readonly IAuthenticationService _authenticationService;
        private readonly ILargeB2BAlertArgumentsFactory _largeB2BAlertArgumentsFactory;

        public IMvxAsyncCommand StartCommand { get; private set; }

        public override string AnalyticsViewName { get; set; } = "WelcomeScreenView";
        public WelcomeScreenViewModel(IUserService userService,
                                      IPermissionsService permissionsService,
                                      IPlatformUtils platformUtils,
                                      IEmailReportingFactory emailReportingFactory,
                                      IAuthenticationService authenticationService,
                                      IDiscountService discountService,
                                      IUserAnalyticsService userAnalyticsService,
                                      IPushService pushService,
                                      ILargeB2BAlertArgumentsFactory largeB2BAlertArgumentsFactory)
        {
            _platformUtils = platformUtils;
            _userService = userService;
            _permissionsService = permissionsService;
            _emailReportingFactory = emailReportingFactory;
            _authenticationService = authenticationService;
            _discountService = discountService;
            _userAnalyticsService = userAnalyticsService;
            _pushService = pushService;
            _largeB2BAlertArgumentsFactory = largeB2BAlertArgumentsFactory;

            InitializeCommands();
        }

        public override async Task Initialize()
        {
            // LoadUserParty catches every exception, so base.Initialize always runs. If loading
            // fails, both greeting texts stay unset.
            await LoadUserParty();
            await base.Initialize();
        }

        protected override Task GoToErrorPage(string message, Func<Task> firstButtonAction, string title = "", string secondButtonTitle = "", Func<Task> secondButtonAction = null, Exception exception = null)
        {
            // Network failures bypass the escalation and leave the flag untouched, so a lost
            // connection never leads to the error-report prompt.
            if (exception is HttpRequestException)
                return base.GoToErrorPage(message, firstButtonAction, title, secondButtonTitle, secondButtonAction, exception);

            if (_hasAccountPresentationProblem)
            {
                AnalyticsService.TrackInfo("welcomeScreenReportingErrorAlert");
                return GoToReportingErrorPage(title);
            }

            // Example: the first failure sets the flag and shows the base page. A second tap that
            // fails again arrives with the flag true and opens the reporting alert.
            _hasAccountPresentationProblem = true;

            return base.GoToErrorPage(message, firstButtonAction, title, secondButtonTitle, secondButtonAction, exception);
        }

        private async Task GoToReportingErrorPage(string title)
        {
            var alertResult = await NavigationService.Navigate<AlertViewModel, AlertArgs, AlertResult>(
                new AlertArgs(Wording.PAGE_WELCOME_ACCOUNT_PRESENTATION_ALERT_DESCRIPTION,
                      AlertIcon.Error,
                      title,
                      Wording.PAGE_ALERT_REPORT_ERROR_BUTTON_TEXT,
                      Wording.PAGE_LOGOUT_LOGOUT_BUTTON_TEXT,
                      false,
                      isSecondButtonVisible: true));

            // A null result, meaning the alert closed without a choice, leads to neither a report
            // nor a logout.
            if (alertResult is null)
                return;

            if (alertResult.IsFirstButtonClicked)
                ReportError();
            else
                await ExecuteOrRememberFunction(DoLogout);
        }

        private async Task LoadUserParty()
        {
            try
            {
                await _userService.LoadCustomerAndUserParty(this);
                // LegalFormType.INDIVIDUAL gets a personal greeting by first name. Every other legal
                // form, and a null user, gets the B2B greeting.
                if (_userService?.ActiveUser?.LegalForm == LegalFormType.INDIVIDUAL)
                {
                    // The first name is null-coalesced to empty before capitalizing. FullText is
                    // the head wording followed by that same capitalized name.
                    BoldText = StringHelpers.EveryFirstLetterToUpper(_userService.ActiveUser?.FirstName ?? string.Empty);
                    FullText = Wording.PAGE_WELCOME_HEAD + BoldText;
                }
                else
                {
                    BoldText = Wording.PAGE_WELCOME_HEAD_B2B;
                    FullText = Wording.PAGE_WELCOME_HEAD_B2B;
                }
            }
            catch (ApiResponseException apiResponseEx)
            {
                // As with every catch below, the failure is only tracked and logged, and the
                // screen stays up without a greeting.
                AnalyticsService.TrackApiException(apiResponseEx, AnalyticsViewName, AppSettings.FirebaseClientId);
                Utils.Log.Exception(this, apiResponseEx, nameof(LoadUserParty));
            }
            catch (JsonSerializationException jsonEx)
            {
                AnalyticsService.TrackJsonException(jsonEx);
                Utils.Log.Exception(this, jsonEx, nameof(LoadUserParty));
            }
            catch (RalbeFen.Core.Exceptions.DomainExceptions.DomainException ex)
            {
                TrackDomainException(ex);
            }
            catch (Exception ex)
            {
                TrackException(ex);
                Utils.Log.Exception(this, ex, nameof(LoadUserParty));
            }
        }

        protected override Task HandleDomainException(Func<Task> mainFunc,
                                                      Action afterExecuteFunc,
                                                      string title,
                                                      string errorMessage,
                                                      Exception ex,
                                                      string secondButtonText = null,
                                                      Func<Task> secondButtonAction = null,
                                                      Func<Task> tryAgainFunc = null,
                                                      bool shouldHandleForbiddenApiException = true)
        {
            // Only this exception type is handled here. It tracks the exception and shows the
            // factory-built alert, whose action logs the user out, instead of the base
            // domain-error flow.
            if (ex is BlacklistedSegmentException)
            {
                TrackDomainException(ex);
                var analyticN = _largeB2BAlertArgumentsFactory.CreateAlertArguments(() => ExecuteOrRememberFunction(DoLogout), this, false);
                return NavigationService.Navigate<AlertViewModel, AlertArgs, AlertResult>(analyticN);
            }
            return base.HandleDomainException(mainFunc, afterExecuteFunc, title, errorMessage, ex, secondButtonText, secondButtonAction, tryAgainFunc, shouldHandleForbiddenApiException);
        }

        private void ReportError()
        {
            // The body gets the active user's email, which may be null when no user is loaded; the
            // factory receives it as is.
            var recipient = _emailReportingFactory.GetErrorReportingEmailAddress();
            var subject = _emailReportingFactory.CreateErrorReportingEmailTitle();
            var body = _emailReportingFactory.CreateErrorReportingEmailBody(_userService?.ActiveUser?.Email);

            AnalyticsService.TrackButtonClick("openErrorReportingEmail", AnalyticsViewName);
            _platformUtils.OpenEmail(recipient, subject, body);
        }

        private async Task DoLogout()
        {
            var service = _authenticationService;
            // The empty arguments are passed as they stand. The returned users decide, together
            // with LogoutReason.Error, where the app goes next.
            var usersToLogout = await _userService.GetUsersToLogout(string.Empty, string.Empty);
            var whereShouldGo = await service.GetTargetAfterLogout(usersToLogout, LogoutReason.Error);

            // Any target other than LoginView opens account selection in the no-active-account
            // mode.
            if (whereShouldGo == TargetAfterLogout.LoginView)
                await NavigationService.Navigate<LoginViewModel, LoginArgs, LoginResult>(new LoginArgs(false, false, "", false));
            else
                await NavigationService.Navigate<ChangeAccountViewModel, AccountContextTypeArgs>(new AccountContextTypeArgs(AccountContextType.NO_ACTIVE_ACCOUNT));
        }

        #region Commands

        private void InitializeCommands()
        {
            StartCommand = new MvxAsyncCommand(GoToNextStepWithErrorHandling);
        }

        private async Task GoToNextStepWithErrorHandling()
        {
            AnalyticsService.TrackButtonClick("letsStart", AnalyticsViewName);
            // The first lambda shows progress, runs the chain and clears the escalation flag only
            // if the chain did not throw. The second lambda hides progress again. The logout
            // wording and action are handed to the base handler for its error alert.
            await HandleFuncAndErrors(
                    async () => {
                        IsProgressVisible = true;
                        await GoToNextStep();
                        _hasAccountPresentationProblem = false;
                    },
                    () => IsProgressVisible = false,
                    string.Empty,
                    Wording.PAGE_LOGOUT_LOGOUT_BUTTON_TEXT,
                    async () => {
                        await ExecuteOrRememberFunction(DoLogout);
                    });
        }

        private async Task GoToNextStep()
        {
            try
            {
                // The order matters. The party with representatives is loaded before push sign-in
                // and billing data, and the user is remembered only after billing data loaded. The
                // contacts permission is asked before leaving the screen.
                await _userService.LoadCustomerAndUserPartyWithRepresentatives(this);
                await _pushService.SignInToTelvilinAndRegisterFirebaseToken(this);
                await GetBillingAccountsAndProducts();
                await _userService.RememberUser();

                _userAnalyticsService.TrackSegmentAnalytics("tapLogin", "tapLoginSoho");

                await _permissionsService.AskForPermission<Permissions.ContactsRead>();
                await NavigateToNextScreen();
            }
            catch (BaseAccountNotReadyException ex)
            {
                AnalyticsService.TrackException(ex, AnalyticsViewName);
                // An account that is not ready gets the discount alert when one applies, and
                // otherwise the not-ready alert, whose button logs out. Neither path rethrows.
                if (!await TryGetAvailableDiscountInfo())
                    await NavigationService.Navigate<AlertWithImageViewModel, AlertWithImageArgs>(new AlertWithImageArgs(
                            string.Empty,
                            Wording.PAGE_ALERT_ACCOUNT_NOT_READY_YET_TITLE,
                            Wording.PAGE_ALERT_ACCOUNT_NOT_READY_YET_DESCRIPTION,
                            false,
                            firstButtonText: Wording.PAGE_ALERT_ACCOUNT_NOT_READY_YET_OK_BUTTON_TEXT,
                            alertImageType: AlertImageType.AccountNotReady,
                            firstButtonAction: () => ExecuteOrRememberFunction(DoLogout)
                    ));
            }
            catch (ApiResponseException apiResponseEx)
            {
                AnalyticsService.TrackApiException(apiResponseEx, AnalyticsViewName, AppSettings.FirebaseClientId);
                await CheckDiscountInfo(apiResponseEx);
            }
            catch (Exception ex)
            {
                AnalyticsService.TrackException(ex, AnalyticsViewName);
                // Any other failure goes to CheckDiscountInfo, which rethrows it unless a discount
                // alert was shown. A rethrown error then reaches HandleFuncAndErrors and
                // GoToErrorPage.
                await CheckDiscountInfo(ex);
            }
        }

        private async Task NavigateToNextScreen()
        {
            // An unknown context sends the user to pick an account in one-account mode; any other
            // context goes straight to the main screen.
            if (_userService.ActiveUser.ActiveContextType == ActiveContextType.UnknownContext)
                await NavigationService.Navigate<ChangeAccountViewModel, AccountContextTypeArgs>(new AccountContextTypeArgs(AccountContextType.ONE_ACCOUNT));
            else
                await GoToMainViewModel();
        }

        private async Task CheckDiscountInfo(Exception e)
        {
            Utils.Log.Exception(this, e, nameof(CheckDiscountInfo));
            // The original exception is rethrown only when no discount alert was shown.
            if (!await TryGetAvailableDiscountInfo())
                throw e;
        }

        /// <summary>
        /// Returns true only when the remote feature is on, a discount exists, and the user was not
        /// yet told about it. Every other case, including a failure inside this method, returns
        /// false.
        /// </summary>
        private async Task<bool> TryGetAvailableDiscountInfo()
        {
            try
            {
                if (!RemoteConfigService.IsDiscountFeatureEnabled())
                    return false;

                var discountInfo = await _discountService.TryGetAvailableDiscountInfo(this);

                if (discountInfo is not null && !await _discountService.IsUserInformedAboutDiscount(discountInfo))
                {
                    // Marked as informed before the alert opens, so each discount is announced
                    // once. Later failures then return false and their error is rethrown.
                    await _discountService.AddDiscountAsInformedAbout(discountInfo);
                    await NavigationService.Navigate<AlertWithImageViewModel, AlertWithImageArgs>(new AlertWithImageArgs(
                            string.Empty,
                            Wording.PAGE_WELCOME_DISCOUNT_ALERT_TITLE,
                            Wording.PAGE_WELCOME_DISCOUNT_ALERT_DESCRIPTION,
                            true,
                            firstButtonText: Wording.TRY_AGAIN,
                            alertImageType: AlertImageType.DiscountInform,
                            secondButtonText: Wording.PAGE_LOGOUT_LOGOUT_BUTTON_TEXT,
                            firstButtonAction: () => ExecuteOrRememberFunction(GoToNextStepWithErrorHandling),
                            secondButtonAction: () => ExecuteOrRememberFunction(DoLogout)
                    ));
                    return true;
                }
            }
            catch (ApiResponseException apiResponseEx)
            {
                AnalyticsService.TrackApiException(apiResponseEx, AnalyticsViewName, AppSettings.FirebaseClientId);
                Utils.Log.Exception(this, apiResponseEx, nameof(TryGetAvailableDiscountInfo));
            }
            catch (Exception ex)
            {
                AnalyticsService.TrackException(ex, AnalyticsViewName);
                Utils.Log.Exception(this, ex, nameof(TryGetAvailableDiscountInfo));
            }
            return false;
        }

        private Task GetBillingAccountsAndProducts()
        {
            return _userService.GetBillingAccountsAndProducts(this);
        }

        private Task GoToMainViewModel()
        {
            return NavigationService.Navigate<MainViewModel>();
        }

        #endregion
    }
}
