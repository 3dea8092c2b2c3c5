/*
 * Drives the password step of account registration. Each edit of Password is trimmed and checked
 * against every regex rule, clears the repeated password and error, and refreshes whether
 * ProcessCommand can run. ProcessCommand runs only when all rules pass and both entries match; it
 * then calls TryToCreateAccount through HandleFuncAndErrors. The registration outcome decides
 * which alert is shown before the screen closes with a RegistrationViewModelResult. Prepare must
 * run before ProcessCommand, because the account request and the alerts read the e-mail and flags
 * from the stored basic args.
 */
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Model.Registration;
using RalbeFen.Core.Model.Validation;
using RalbeFen.Core.Services.Registration;
using RalbeFen.Core.Services.Registration.Exceptions;
using RalbeFen.Core.Utils.Commands;
using RalbeFen.Core.Utils.Factories;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Alerts;
using RalbeFen.Core.ViewModel.Registration.Factories;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace RalbeFen.Core.ViewModel.Registration
{
    public class RegistrationPasswordViewModel : BaseViewModel<RegistrationBasicArgs, RegistrationViewModelResult>
    {
        private readonly IRegistrationService _registrationService;
        private readonly IRegistrationAlertFactory _registrationAlertFactory;
        private readonly IRegistrationConsultantService _registrationConsultantService;
        private readonly MvxObservableCollection<IRegexItem> _regexItems;
        /// <summary>
        /// The first unexpected exception from account creation is rethrown so HandleFuncAndErrors
        /// handles it. Any later one is tracked and shown as an unknown error. The flag is never
        /// reset, so only that first failure on this instance is rethrown.
        /// </summary>
        private bool _errorOccured;
        private string _password;
        private string _repeatedPassword;
        private RegistrationBasicArgs _registrationBasicArgs;

        public string Password
        {
            get => _password;
            set
            {
                // Surrounding whitespace is removed before the value is stored, so validation and
                // the comparison with RepeatedPassword use the trimmed text. Validation runs only
                // when the trimmed value actually changed.
                if (SetProperty(ref _password, value.Trim()))
                    ValidatePassword();
            }
        }

        public string RepeatedPassword
        {
            get => _repeatedPassword;
            set
            {
                // Editing the confirmation clears any mismatch message left over from a failed
                // ProcessCommand.
                if (SetProperty(ref _repeatedPassword, value))
                    ErrorMessage = string.Empty;
            }
        }

        public MvxObservableCollection<IRegexItem> RegexItems { get => _regexItems; private init => SetProperty(ref _regexItems, value); }

        public IMvxAsyncCommand ProcessCommand { get; private set; }

        public IMvxAsyncCommand CancelCommand { get; private set; }

        public override string AnalyticsViewName { get; set; } = "RegistrationPasswordView";

        public RegistrationPasswordViewModel(IRegistrationService registrationService, IRegistrationConsultantService registrationConsultantService, IValidationRuleFactory validationRuleFactory, IRegistrationAlertFactory registrationAlertFactory)
        {
            _registrationAlertFactory = registrationAlertFactory;
            _registrationService = registrationService;
            _registrationConsultantService = registrationConsultantService;

            Title = Resources.Wording.PAGE_REGISTRATION_TITLE;

            // The rule items are created once per instance, and each keeps its own valid state for
            // the UI list.
            RegexItems = new MvxObservableCollection<IRegexItem>(validationRuleFactory.CreateAccountPasswordRegexItems());

            InitializeCommands();
        }

        public override void Prepare(RegistrationBasicArgs parameter)
        {
            _registrationBasicArgs = parameter;
        }

        private void InitializeCommands()
        {
            // Cancelling closes with ShouldFinishProcess false; every other close path in this
            // class uses the default true.
            CancelCommand = new MvxAsyncCommand(() => CloseWithResult(false));
            ProcessCommand = new MvxAsyncCommand(
                async () =>
                {
                    // The rules are checked again here, because the command can run even if
                    // CanExecute was last evaluated before the password changed.
                    if (!IsPasswordValid())
                        return;

                    if (Password != RepeatedPassword)
                    {
                        ErrorMessage = Resources.Wording.PAGE_REGISTRATION_PASSWORD_STEP_REPEAT_PASSWORD_FAIL;
                        return;
                    }

                    ErrorMessage = string.Empty;

                    // The after-action hides the progress indicator that TryToCreateAccount
                    // switched on, whether the call succeeds or fails.
                    await HandleFuncAndErrors(
                        TryToCreateAccount,
                        () => { IsProgressVisible = false; },
                        string.Empty,
                        string.Empty,
                        null,
                        null,
                        null,
                        null,
                        true
                    );
                },
                IsPasswordValid
            );
        }

        /// <summary>
        /// Combines the stored basic args with the trimmed password and registers the account.
        /// Known failures are mapped to their own alerts and analytics results.
        /// </summary>
        private async Task TryToCreateAccount()
        {
            IsProgressVisible = true;
            var registrationFullArgs = new RegistrationFullArgs(_registrationBasicArgs, Password);

            try
            {
                var registrationResult = await _registrationService.RegisterAccount(registrationFullArgs, this);
                // Any status other than Success is treated as needing verification, for example an
                // account created but not yet confirmed.
                var hasSucceeded = registrationResult == Enums.RegistrationResultStatus.Success;

                if (hasSucceeded)
                    await OnRegistrationSuccess();
                else
                    await OnVerificationRequired();

                // The result is tracked only after the alert navigation and the close have
                // completed.
                TrackRegistrationAnalytics(hasSucceeded ? "success" : "verification");
            }
            catch (EmailInUseException)
            {
                TrackRegistrationAnalytics("emailInUse");
                await OnEmailInUseOccured();
            }
            catch (PasswordValidationException)
            {
                TrackRegistrationAnalytics("passwordValidationFailed");
                await OnExternalPasswordValidationFail();
            }
            catch (Exception e)
            {
                // On the second and later unexpected failures, the error is tracked and the
                // unknown-error alert is shown here instead of being rethrown.
                if (_errorOccured)
                {
                    TrackException(e);
                    TrackRegistrationAnalytics("fail");
                    await OnUnknownErrorOccured();
                    return;
                }

                _errorOccured = true;
                throw;
            }
        }

        private async Task OnRegistrationSuccess()
        {
            // The success alert is awaited, so the screen closes only after that navigation
            // returns.
            await NavigationService.Navigate<AlertWithoutDismissalViewModel, AlertArgs, AlertResult>(_registrationAlertFactory.CreateSuccessPageArgs(this, _registrationBasicArgs.Email));
            await CloseWithResult();
        }

        private async Task OnVerificationRequired()
        {
            await NavigationService.Navigate<AlertWithoutDismissalViewModel, AlertArgs, AlertResult>(_registrationAlertFactory.CreateVerificationPageArgs(this, _registrationBasicArgs.Email));
            await CloseWithResult();
        }

        private async Task OnExternalPasswordValidationFail()
        {
            await NavigationService.Navigate<AlertViewModel, AlertArgs, AlertResult>(_registrationAlertFactory.CreateExternalPasswordValidationAlertArgs());

            // Setting Password to empty fires ValidatePassword when the value changes, which
            // re-evaluates the rules and disables ProcessCommand. RepeatedPassword is then cleared
            // explicitly as well.
            Password = string.Empty;
            RepeatedPassword = string.Empty;
        }

        private async Task OnEmailInUseOccured()
        {
            try
            {
                // Consultant args are requested with two empty strings and passed to either
                // e-mail-in-use alert.
                var registrationConsultantAlertArgs = _registrationConsultantService.GetRegistrationConsultantArgs(string.Empty, string.Empty);
                var alertArgs = _registrationBasicArgs.CanChangeEmail
                    ? _registrationAlertFactory.CreateChangeableEmailInUseAlertArgs(this, registrationConsultantAlertArgs)
                    : _registrationAlertFactory.CreateEmailInUseAlertArgs(this, registrationConsultantAlertArgs);

                var alertResult = await NavigationService.Navigate<AlertViewModel, AlertArgs, AlertResult>(alertArgs);
                // The screen finishes the process unless the e-mail can be changed and the first
                // button was not pressed. For example, CanChangeEmail true with the second button
                // pressed closes with false.
                await CloseWithResult(alertResult.IsFirstButtonClicked || !_registrationBasicArgs.CanChangeEmail);
            }
            catch (Exception ex)
            {
                // Failures while building or showing the alert are tracked and replaced by the
                // default error alert, so they do not reach the caller.
                AnalyticsService.TrackException(ex, AnalyticsViewName);
                await ShowDefaultErrorAlert();
            }
        }

        private async Task OnUnknownErrorOccured()
        {
            try
            {
                var registrationConsultantAlertArgs = _registrationConsultantService.GetRegistrationConsultantArgs(string.Empty, string.Empty);
                await NavigationService.Navigate<AlertViewModel, AlertArgs, AlertResult>(_registrationAlertFactory.CreateUnknownErrorOccuredArgs(this, registrationConsultantAlertArgs));
                await CloseWithResult();
            }
            catch (Exception ex)
            {
                AnalyticsService.TrackException(ex, AnalyticsViewName);
                await ShowDefaultErrorAlert();
            }
        }

        /// <summary>
        /// Any change to the password makes the earlier confirmation stale, so the repeated entry
        /// and the error are cleared before each rule re-validates the new value.
        /// </summary>
        private void ValidatePassword()
        {
            ErrorMessage = string.Empty;
            RepeatedPassword = string.Empty;

            foreach (var regexItem in RegexItems)
                regexItem.Validate(Password);

            ProcessCommand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Records a "close" click on every exit, including the success, verification and cancel
        /// paths, then closes with the given result.
        /// </summary>
        private async Task CloseWithResult(bool shouldFinishProcess = true)
        {
            AnalyticsService.TrackButtonClick("close", AnalyticsViewName);
            await ExecuteOrRememberFunction(() => NavigationService.Close(this, new RegistrationViewModelResult(shouldFinishProcess)));
        }

        private bool IsPasswordValid()
        {
            // Returns false when RegexItems is null, because a null result does not compare equal
            // to true. With no rules at all, All returns true.
            return RegexItems?.All(item => item.IsValid()) == true;
        }

        private void TrackRegistrationAnalytics(string analyticsRegistrationResult)
        {
            // Sends one "createAccount" event carrying the outcome string and the screen name.
            AnalyticsService.TrackInfo("createAccount", new() { { "result", analyticsRegistrationResult }, { "screenName", AnalyticsViewName } });
        }
    }
}
