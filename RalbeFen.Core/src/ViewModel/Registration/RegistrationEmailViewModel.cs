/*
 * Runs the e-mail step of registration. Initialize works out a registration scenario, or reuses
 * one passed in, and fills the e-mail field and its editability from it. It may then run SMS
 * authorization, move on by itself, hand off to MyId verification or send the user to a
 * consultant. Failures map to alerts, a no-internet page with retry, or the consultant screen.
 * NextCommand is enabled once the terms are accepted and the e-mail is valid; it checks the
 * account status and opens the link-account or password step. A step result that asks to finish
 * the process ends the flow. _registrationInfo, _registrationProcessId and _emailAddress carry
 * state from the scenario through to the arguments built for the next step.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using RalbeFen.Api.Online.Errors;
using RalbeFen.Core.Exceptions.DomainExceptions;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Model.Registration;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Registration;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Login;
using RalbeFen.Core.ViewModel.Regulations;
using RalbeFen.Core.ViewModel.Registration.Factories;
using MvvmCross.Commands;
using System.Net.Http;
using System.Threading.Tasks;
using RalbeFen.Core.Model;
using RalbeFen.Api.Online.Model.Registration;
using RalbeFen.Core.ViewModel.Alerts;

namespace RalbeFen.Core.ViewModel.Registration
{
    public class RegistrationEmailViewModel : BaseViewModel<RegistrationEmailArgs>
    {
        private readonly IRegistrationScenarioService _registrationScenarioService;
        private readonly IRegistrationConsultantService _registrationConsultantService;
        private readonly IRegistrationAlertFactory _registrationAlertFactory;
        private readonly IRegistrationMyIdVerificationService _registrationMyIdVerificationService;
        private readonly IRegistrationVerificationService _registrationVerificationService;
        private bool _isRegulationsAccepted;
        private string _registrationProcessId;
        /// <summary>
        /// Starts as true but is overwritten in TryCalculateScenario as the inverse of
        /// DoesInvoiceEmailExist. It is also forwarded to later steps in RegistrationBasicArgs.
        /// </summary>
        private bool _isEditingEmailAvailable = true;
        private string _email;
        /// <summary>
        /// Is non-null from construction, so CanGoNext and PrepareRegistrationBasicArgs can read it
        /// before any Email is assigned. The Email setter replaces it on every change.
        /// </summary>
        private EmailAddress _emailAddress = new EmailAddress(string.Empty);
        /// <summary>
        /// Stays null unless Prepare supplies one or TryCalculateScenario fetches it. A non-null
        /// value from Prepare makes the scenario service call be skipped.
        /// </summary>
        private RegistrationInfo _registrationInfo = null;

        public bool IsRegulationsAccepted
        {
            get => _isRegulationsAccepted;
            set
            {
                // SetProperty reports a change only when the value differs, so the command
                // re-check and the analytics event fire only on a real toggle.
                if (SetProperty(ref _isRegulationsAccepted, value))
                {
                    NextCommand.RaiseCanExecuteChanged();
                    SendAcceptRegulationsAnalytics();
                }
            }
        }

        public string Email
        {
            get => _email;
            set
            {
                if (SetProperty(ref _email, value))
                {
                    // Rebuilding the parsed address here keeps CanGoNext and the next-step
                    // arguments in step with the typed text. NextCommand is re-evaluated for the
                    // same reason.
                    _emailAddress = new EmailAddress(Email);
                    NextCommand.RaiseCanExecuteChanged();
                }
            }
        }

        public bool IsEditingEmailAvailable
        {
            get => _isEditingEmailAvailable;
            set => SetProperty(ref _isEditingEmailAvailable, value);
        }

        /// <summary>
        /// Set from Prepare. When true, Cancel asks for confirmation first, and CloseProcess opens
        /// LoginTypeSelectViewModel instead of closing this view.
        /// </summary>
        public bool ShouldAskBeforeClose { get; private set; }

        public IMvxAsyncCommand RegulationsCommand { get; private set; }
        public IMvxAsyncCommand NextCommand { get; private set; }
        public IMvxAsyncCommand CancelCommand { get; private set; }
        public IMvxCommand AcceptRegulationsCommand { get; private set; }

        public override string AnalyticsViewName { get; set; } = "RegistrationStepEmailInputView";

        public RegistrationEmailViewModel(
            IRegistrationScenarioService registrationScenarioService,
            IRegistrationConsultantService registrationConsultantService,
            IRegistrationAlertFactory registrationAlertFactory,
            IRegistrationMyIdVerificationService registrationMyIdVerificationService,
            IRegistrationVerificationService registrationVerificationService)
        {
            _registrationAlertFactory = registrationAlertFactory;
            _registrationMyIdVerificationService = registrationMyIdVerificationService;
            _registrationVerificationService = registrationVerificationService;
            _registrationScenarioService = registrationScenarioService;
            _registrationConsultantService = registrationConsultantService;

            Title = Wording.PAGE_REGISTRATION_TITLE;

            // Commands must exist before Email or IsRegulationsAccepted is set, because both
            // setters call NextCommand.RaiseCanExecuteChanged.
            InitializeCommands();
        }

        public override void Prepare(RegistrationEmailArgs registrationEmailArgs)
        {
            // With null args, ShouldAskBeforeClose stays false and _registrationInfo stays null.
            // In that case Initialize asks the scenario service for a new scenario.
            if (registrationEmailArgs is not null)
            {
                ShouldAskBeforeClose = registrationEmailArgs.ShouldAskBeforeClose;
            }

            if (registrationEmailArgs?.RegistrationInfo is not null)
            {
                _registrationInfo = registrationEmailArgs.RegistrationInfo;
            }
        }
        public override Task Initialize()
        {
            // Returning the task lets the framework await the whole scenario calculation,
            // including any navigation it triggers.
            return CalculateScenario();
        }

        [SuppressMessage("ReSharper", "FormatStringProblem")]
        private async Task CalculateScenario()
        {
            // The spinner covers the whole calculation. Each catch hides it again before
            // navigating away.
            IsProgressVisible = true;
            try
            {
                await TryCalculateScenario();

                IsProgressVisible = false;
            }
            catch (DomainException ex)
            {
                IsProgressVisible = false;
                // For every domain exception this step is closed before any alert or consultant
                // screen is opened.
                await NavigationService.Close(this);

                // The API error is tracked only when the domain exception wraps one. A domain
                // exception without an inner API error is not reported here.
                if (ex.InnerException is ApiResponseException apiResponseException)
                {
                    AnalyticsService.TrackApiException(apiResponseException, AnalyticsViewName);
                }

                switch (ex)
                {
                    // An existing account gets an alert with two buttons. The first opens login;
                    // the second opens password reminder with an empty address.
                    case AccountAlreadyRegisteredException:
                        var alertArgs = new AlertArgs(Wording.ACCOUNT_EXISTS_ALERT_DESCRIPTION, Core.Enums.AlertIcon.Info,
                            Wording.ACCOUNT_EXISTS_ALERT_TITLE, Wording.ACCOUNT_EXISTS_ALERT_LOGIN_TEXT,
                            Wording.PAGE_REMINDPASSWORD_TITLE,
                            isFirstButtonVisible: true, isSecondButtonVisible: true, secondButtonAction: () => NavigationService.Navigate<RemindPasswordViewModel, RemindPasswordArgs>(new RemindPasswordArgs(string.Empty, false)), firstButtonAction: () => GoToLoginView());
                        await NavigationService.Navigate<AlertViewModel, AlertArgs, AlertResult>(alertArgs);
                        break;
                    case LargeB2BUserException:
                        await NavigationService.Navigate<AlertViewModel, AlertArgs, AlertResult>(_registrationAlertFactory.CreateLargeB2BAlertArguments(() => GoToLoginView(), this));
                        break;
                    // Any other domain exception goes to the consultant with whatever
                    // _registrationInfo holds. That may still be null if the service call itself
                    // failed.
                    default:
                        await _registrationConsultantService.NavigateToRegistrationConsultant(this, _registrationInfo);
                        break;
                }
            }
            catch (HttpRequestException httpRequestException)
            {
                IsProgressVisible = false;
                await HandleHttpRequestException(httpRequestException);
            }
            catch (ApiResponseException apiResponseException)
            {
                IsProgressVisible = false;
                // Unlike the other tracking calls here, this one also passes the Firebase client
                // id.
                AnalyticsService.TrackApiException(apiResponseException, AnalyticsViewName, AppSettings.FirebaseClientId);
                await _registrationConsultantService.NavigateToRegistrationConsultant(this, _registrationInfo);
            }
            catch (Exception ex)
            {
                IsProgressVisible = false;
                TrackException(ex);

                await _registrationConsultantService.NavigateToRegistrationConsultant(this, _registrationInfo);
            }
        }

        private Task<LoginResult> GoToLoginView()
        {
            return NavigationService.Navigate<LoginViewModel, LoginArgs, LoginResult>(new LoginArgs(false, false, string.Empty, false));
        }

        private async Task HandleHttpRequestException(HttpRequestException ex)
        {
            // When the device is offline, CalculateScenario is handed to the no-internet page as
            // the retry action. An HTTP failure while online is tracked and routed to the
            // consultant.
            if (!ConnectionService.GetNetworkState().IsConnected)
            {
                AnalyticsService.TrackError("noInternet", "connectivityError", AnalyticsViewName);
                await ExecuteOrRememberFunction(() => GoToNoInternetPage(CalculateScenario));
            }
            else
            {
                AnalyticsService.TrackException(ex, AnalyticsViewName);

                await _registrationConsultantService.NavigateToRegistrationConsultant(this, _registrationInfo);
            }
        }

        private async Task TryCalculateScenario()
        {
            // ??= calls the service only when Prepare gave no info, so a passed-in scenario is
            // reused as is.
            _registrationInfo ??= await _registrationScenarioService.CalculateScenarioForQuickUser(this);

            // An existing invoice e-mail locks the field. Assigning Email runs its setter, which
            // rebuilds _emailAddress and re-checks NextCommand.
            IsEditingEmailAvailable = !_registrationInfo.DoesInvoiceEmailExist;
            Email = _registrationInfo.InvoiceEmail;
            _registrationProcessId = _registrationInfo.RegistrationProcessId;

            // This branch returns after handling the authorization response, so HandleScenario is
            // not reached. That holds even when authorization is already Completed and only the
            // ExecutionId is stored.
            if (_registrationInfo.NeedsAuthorize)
            {
                var response = await _registrationVerificationService.Authorize(_registrationInfo, this);
                await HandleRequiredAction(response);
                return;
            }

            await HandleScenario();
        }

        private async Task HandleRequiredAction(RegistrationSmsAuthorizeResponse response)
        {
            switch (response.RequiredAction)
            {
                case RegistrationRequiredAction.SmsCode:
                    // The SMS code case closes this step, then opens SMS verification with the
                    // response and the current info as a tuple.
                    await ExecuteOrRememberFunction(async () =>
                    {
                        await Close();
                        await NavigationService.Navigate<RegistrationSmsVerificationViewModel, ValueTuple<RegistrationSmsAuthorizeResponse, RegistrationInfo>>((response, _registrationInfo));
                    });
                    break;
                case RegistrationRequiredAction.Completed:
                    // A non-destructive copy keeps every other field and adds the ExecutionId.
                    // PrepareRegistrationBasicArgs later forwards that ExecutionId.
                    _registrationInfo = _registrationInfo with { ExecutionId = response.ExecutionId };
                    break;
                default:
                    await _registrationConsultantService.NavigateToRegistrationConsultant(this, _registrationInfo);
                    break;
            }
        }

        private async Task HandleScenario()
        {
            switch (_registrationInfo.ScenarioType)
            {
                case ScenarioType.HasAccount:
                case ScenarioType.Registration:
                    // A HasAccount scenario, or a Registration one whose SMS authorization is done,
                    // only moves on by itself for an existing account with a known invoice e-mail;
                    // otherwise the user stays here to enter an address and accept terms.
                    if (_registrationInfo.AccountStatus == AccountStatus.Active && _registrationInfo.DoesInvoiceEmailExist)
                    {
                        // An active account that already has an invoice e-mail skips input and
                        // goes straight to account linking.
                        await ExecuteOrRememberFunction(GoToLinkAccountView);
                    }
                    break;
                case ScenarioType.MyIdVerificationPremiumConfirmation:
                    await _registrationMyIdVerificationService.AskForConfirmationAndVerifyUsingMyIdRegistrationMethod(_registrationInfo);
                    // Once the MyId confirmation and verification have finished, this step closes.
                    await ExecuteOrRememberFunction(Close);
                    break;
                default:
                    await _registrationConsultantService.NavigateToRegistrationConsultant(this, _registrationInfo);
                    break;
            }
        }

        private void InitializeCommands()
        {
            RegulationsCommand = new MvxAsyncCommand(async () =>
            {
                AnalyticsService.TrackButtonClick("regulations", AnalyticsViewName);
                await NavigationService.Navigate<RegulationsViewModel>();
            });

            // Progress is shown just before the step runs. The second delegate given to
            // HandleFuncAndErrors resets it, and CanGoNext gates execution.
            NextCommand = new MvxAsyncCommand(() => HandleFuncAndErrors(() =>
                {
                    IsProgressVisible = true;
                    return GoNextRegistrationStep();
                },
                () => IsProgressVisible = false), CanGoNext);

            CancelCommand = new MvxAsyncCommand(async () =>
            {
                if (ShouldAskBeforeClose)
                {
                    // Only the first button gets an action, which is CloseProcess. The EXIT button
                    // is given no action here.
                    var alertArgs = new AlertArgs(Wording.PAGE_REGISTRATION_ALERT_CLOSE_DESCRIPTION, Core.Enums.AlertIcon.Info,
                        Wording.PAGE_REGISTRATION_ALERT_CLOSE_TITLE, Wording.PAGE_REGISTRATION_ALERT_CLOSE_FIRST_BUTTON_TITLE,
                        Wording.EXIT,
                        isFirstButtonVisible: true, isSecondButtonVisible: true, firstButtonAction: CloseProcess);

                    await NavigationService.Navigate<AlertViewModel, AlertArgs, AlertResult>(alertArgs);
                }
                else
                {
                    await CloseProcess();
                }
            });

            // Toggling through the property runs its setter, so the command re-check and the
            // acceptance analytics both happen.
            AcceptRegulationsCommand = new MvxCommand(() => IsRegulationsAccepted = !IsRegulationsAccepted);
        }

        private async Task GoNextRegistrationStep()
        {
            try
            {
                await TryToCheckAccountStatusAndGoToNextStep();
            }
            catch (ProcessTemporarilyBlockedException ex)
            {
                AnalyticsService.TrackInfo("registrationProcessTemporarilyBlocked");
                var alertArgs =
                    _registrationAlertFactory.CreateRegistrationProcessTemporarilyBlockedAlertArgs(ex.UnblockDate);
                await NavigationService.Navigate<AlertViewModel, AlertArgs, AlertResult>(alertArgs);
                await ExecuteOrRememberFunction(CloseProcess);
            }
        }

        private Task CloseProcess()
        {
            // When ShouldAskBeforeClose is true the flow goes to login type selection instead of
            // simply closing this view.
            return ExecuteOrRememberFunction(() =>
            {
                if (ShouldAskBeforeClose)
                {
                    return NavigationService.Navigate<LoginTypeSelectViewModel>();
                }

                return Close();
            });
        }

        private async Task TryToCheckAccountStatusAndGoToNextStep()
        {
            AnalyticsService.TrackButtonClick("next", AnalyticsViewName);

            // The parsed EmailValue is sent, not the raw Email text. An Active status opens
            // account linking, and any other status opens the password step.
            var accountStatus = await _registrationScenarioService.GetAccountStatus(_emailAddress.EmailValue, _registrationProcessId, this);

            if (accountStatus == AccountStatus.Active)
            {
                await NavigateToNextRegistrationViewModelAndHandleResult<RegistrationLinkAccountViewModel>();
            }
            else
            {
                await NavigateToNextRegistrationViewModelAndHandleResult<RegistrationPasswordViewModel>();
            }
        }

        /// <summary>
        /// The constraint ensures the target accepts RegistrationBasicArgs and returns a
        /// RegistrationViewModelResult, so one helper serves both next steps.
        /// </summary>
        private async Task NavigateToNextRegistrationViewModelAndHandleResult<TTarget>() where TTarget : BaseViewModel<RegistrationBasicArgs, RegistrationViewModelResult>
        {
            var result = await NavigationService.Navigate<TTarget, RegistrationBasicArgs, RegistrationViewModelResult>(PrepareRegistrationBasicArgs());
            await HandleRegistrationViewModelResult(result);
        }

        private async Task HandleRegistrationViewModelResult(RegistrationViewModelResult? result)
        {
            // A null result, or a false ShouldFinishProcess, leaves the user on this step.
            if (result?.ShouldFinishProcess == true)
            {
                await CloseProcess();
            }
        }

        private RegistrationBasicArgs PrepareRegistrationBasicArgs()
        {
            // ExecutionId is the value stored when SMS authorization returned Completed, or the
            // value carried in the original info.
            return new RegistrationBasicArgs(_emailAddress.EmailValue, _registrationProcessId, IsEditingEmailAvailable, _registrationInfo.ExecutionId);
        }

        private void SendAcceptRegulationsAnalytics()
        {
            // The bool is sent as its ToString form, so the values are "True" or "False".
            var values = new Dictionary<string, string>
            {
                { "screenName", AnalyticsViewName },
                { "registrationAcceptRegulations", IsRegulationsAccepted.ToString() }
            };

            AnalyticsService.TrackInfo("acceptRegulations", values);
        }

        private bool CanGoNext()
        {
            // Both the accepted terms and a valid parsed address are needed. Either setter
            // re-evaluates this through RaiseCanExecuteChanged.
            return IsRegulationsAccepted && _emailAddress.IsValidEmail;
        }

        /// <summary>
        /// Does the same navigation and result handling as the generic helper with the link-account
        /// target. It is used by HandleScenario, so no "next" click is tracked.
        /// </summary>
        private async Task GoToLinkAccountView()
        {
            var result = await NavigationService.Navigate<RegistrationLinkAccountViewModel, RegistrationBasicArgs, RegistrationViewModelResult>(PrepareRegistrationBasicArgs());
            await HandleRegistrationViewModelResult(result);
        }
    }
}
