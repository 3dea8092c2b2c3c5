/*
 * Lets the user add a customer code when none exists, or view and change an existing one.
 * LoadCodes fetches the current code. AssignStateProperties copies it into Code, DoesCodeExists
 * and IsModificationMode, then refreshes SaveCommand. SaveCommand is enabled only for a valid
 * six-digit code that differs from the stored one. It adds or modifies depending on
 * DoesCodeExists, rebuilds the state from the new code and shows a success alert. Domain errors
 * become an inline validation message instead of the base handling.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Authentication;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Services.Authentication;
using RalbeFen.Core.Utils;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Alerts;
using MvvmCross.Commands;
using System.Threading.Tasks;

namespace RalbeFen.Core.ViewModel.Menu.Settings.Security.CustomerCode
{
    public class CustomerCodeViewModel : BaseViewModel
    {
        public override string AnalyticsViewName { get; set; } = "CustomerCodeView";

        private readonly IAuthenticationService _authenticationService;

        private string _code;
        private bool _doesCodeExists;
        private bool _isModificationMode;
        /// <summary>
        /// Null means the user has no code yet. After a successful save it holds the latest stored
        /// Id and value.
        /// </summary>
        private Model.Authentication.CustomerCode _existingCode;



        public string Code
        {
            get => _code;
            set
            {
                value = StringHelpers.RemoveWhiteSpaces(value);
                // A rejected value leaves the field as it was. Raising the change pushes the old
                // value back to the view, which undoes the keystroke.
                if (!StringHelpers.IsNumericalLessThanSixDigitsCodeOrEmpty(value))
                {
                    RaisePropertyChanged(() => Code);
                    return;
                }
                // Any accepted edit clears the previous error.
                ErrorMessage = string.Empty;
                SetProperty(ref _code, value);
                SaveCommand.RaiseCanExecuteChanged();
            }
        }

        public bool DoesCodeExists
        {
            get => _doesCodeExists;
            private set
            {
                if (!SetProperty(ref _doesCodeExists, value)) return;
                // InfoText and SaveButtonName are derived from DoesCodeExists, so the view is told
                // to reread them.
                RaisePropertyChanged(() => SaveButtonName);
                RaisePropertyChanged(() => InfoText);
                RaisePropertyChanged(() => SaveButtonName);
            }
        }

        public bool IsModificationMode
        {
            get => _isModificationMode;
            set => SetProperty(ref _isModificationMode, value);
        }

        public string InfoText => DoesCodeExists ? Resources.Wording.PAGE_CUSTOMER_CODE_PRESENTATION_TEXT : Resources.Wording.PAGE_CUSTOMER_CODE_ADD_CODE_INFO_TEXT;

        public string SaveButtonName => DoesCodeExists ? Resources.Wording.PAGE_CUSTOMER_CODE_BUTTON_MODIFY_CODE_TEXT : Resources.Wording.PAGE_CUSTOMER_CODE_BUTTON_ADD_CODE_TEXT;



        public IMvxAsyncCommand SaveCommand { get; private set; }
        public IMvxCommand ChangeModeCommand { get; private set; }



        public CustomerCodeViewModel(IAuthenticationService authenticationService)
        {
            _authenticationService = authenticationService;

            Title = Resources.Wording.PAGE_CUSTOMER_CODE;

            InitializeCommands();
        }

        public override void ViewAppeared()
        {
            base.ViewAppeared();
            // Re-evaluated whenever the page reappears, so the button state matches the current
            // Code.
            SaveCommand.RaiseCanExecuteChanged();
        }



        public override Task Initialize() => HandleFuncAndErrors(LoadCodes, () => IsProgressVisible = false);



        /// <summary>
        /// Replaces the base handling for domain errors raised inside HandleFuncAndErrors here.
        /// Each one sets the inline validation error, is tracked and logged, and runs
        /// afterExecuteFunc to clear progress. No alert or retry is offered; the title, message and
        /// button parameters are not used.
        /// </summary>
        protected override Task HandleDomainException(
            System.Func<Task> mainFunc, System.Action afterExecuteFunc, string title, string errorMessage, System.Exception ex,
            string secondButtonText = null, System.Func<Task> secondButtonAction = null, System.Func<Task> tryAgainFunc = null, bool shouldHandleForbiddenApiException = true
        )
        {
            ErrorMessage = Resources.Wording.PAGE_CUSTOMER_CODE_VALIDATION_ERROR;
            TrackDomainException(ex);
            afterExecuteFunc?.Invoke();
            Log.Exception(this, ex, nameof(HandleDomainException));
            return Task.CompletedTask;
        }



        private async Task LoadCodes()
        {
            IsProgressVisible = true;

            _existingCode = await _authenticationService.GetCustomerCode(this);
            if (_existingCode == null)
            {
                // The addition flow is tracked as started only when no code exists.
                AnalyticsService.TrackInfo("customerCodeAdditionStarted");
            }
            AssignStateProperties();
        }

        private void AssignStateProperties()
        {
            Code = _existingCode?.Value;
            DoesCodeExists = _existingCode != null;
            // With no code the page opens straight in modification mode. With an existing code it
            // stays read-only until ChangeModeCommand toggles it.
            IsModificationMode = !DoesCodeExists;
            SaveCommand.RaiseCanExecuteChanged();
        }

        private void InitializeCommands()
        {
            SaveCommand = new MvxAsyncCommand(SaveCode, CanExecuteSave);
            ChangeModeCommand = new MvxCommand(() =>
            {
                IsModificationMode = !IsModificationMode;
                if (IsModificationMode)
                {
                    AnalyticsService.TrackInfo("customerCodeModificationStarted");
                }
            });
        }

        private bool CanExecuteSave()
        {
            // Saving an unchanged code is blocked. With "123456" stored and Code "123456", the
            // button stays disabled.
            if (!string.IsNullOrEmpty(_existingCode?.Value) && Code == _existingCode?.Value)
            {
                return false;
            }

            // Otherwise the six-digit rule alone decides.
            return StringHelpers.ValidateSixDigitCode(Code);
        }

        private async Task SaveCode() =>
            await HandleFuncAndErrors(async () =>
            {
                IsProgressVisible = true;
                AnalyticsService.TrackButtonClick("save", AnalyticsViewName);
                if (DoesCodeExists)
                {
                    await ModifyCode(Code);
                }
                else
                {
                    await AddCode(Code);
                }
                // The error is cleared only after the add or modify call succeeds. Failures keep
                // the message set by HandleDomainException.
                ErrorMessage = string.Empty;
            }, () => IsProgressVisible = false);

        private async Task ModifyCode(string customerCodeValue)
        {
            // DoesCodeExists was true, so _existingCode is not null here. The Id is kept and only
            // the value changes.
            await _authenticationService.ModifyCustomerCode(new Model.Authentication.CustomerCode(_existingCode.Id, customerCodeValue), this);
            // The local copy is rebuilt from the entered value, not read back from the server.
            _existingCode = new Model.Authentication.CustomerCode(_existingCode.Id, Code);
            // This disables Save, because Code now equals the stored value, and leaves
            // modification mode, because a code now exists.
            AssignStateProperties();
            // Progress is hidden before the alert is awaited, not after it closes.
            IsProgressVisible = false;

            await ShowSuccessAlert(Resources.Wording.PAGE_CUSTOMER_CODE_MODIFY_CODE_ALERT_TITLE);
        }

        private async Task AddCode(string customerCodeValue)
        {
            // The server returns the created code with its Id, which later modifications send
            // back.
            _existingCode = await _authenticationService.AddCustomerCode(customerCodeValue, this);
            AssignStateProperties();

            IsProgressVisible = false;
            await ShowSuccessAlert(Resources.Wording.PAGE_CUSTOMER_CODE_NEW_CODE_ALERT_TITLE);
        }

        private async Task ShowSuccessAlert(string alertTitle) =>
            await NavigationService.Navigate<AlertViewModel, AlertArgs, AlertResult>(
                new AlertArgs(
                    string.Empty,
                    icon: AlertIcon.Success,
                    title: alertTitle,
                    firstButtonText: Resources.Wording.OK
                )
            );
    }
}
