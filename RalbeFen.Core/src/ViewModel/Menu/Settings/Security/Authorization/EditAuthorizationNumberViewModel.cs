/*
 * Lets the user enter a new nine-digit number for SMS authorization and returns it to the caller
 * as the navigation result. The PhoneNumber setter strips whitespace and re-evaluates
 * ChangeNumberCommand. That command's CanExecute both enables the button and sets an inline error
 * for bad input. Running the command validates again, sends the number to the security service,
 * shows a success alert and closes with an EditAuthorizationNumberResult. CancelCommand just calls
 * Close.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Services.Settings.Security;
using RalbeFen.Core.Utils;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Alerts;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using System.Threading.Tasks;

namespace RalbeFen.Core.ViewModel.Menu.Settings.Security.Authorization
{
    /// <summary>
    /// Returned on close. NewPhoneNumber holds the digits sent to the server, without spaces.
    /// </summary>
    public class EditAuthorizationNumberResult : IBaseArgs
    {
        public string NewPhoneNumber { get; set; }
    }

    public class EditAuthorizationNumberViewModel : BaseViewModel<object, EditAuthorizationNumberResult>
    {
        public override string AnalyticsViewName { get; set; } = "EditAuthorizationNumberView";

        public IMvxInteraction HideKeyboardInteraction => _hideKeyboardInteraction;
        /// <summary>
        /// Raised to ask the view to hide the keyboard.
        /// </summary>
        private readonly MvxInteraction _hideKeyboardInteraction = new MvxInteraction();

        private readonly ISecurityService _securityService;

        private string _phoneNumber;

        public string PhoneNumber
        {
            get => _phoneNumber;
            set
            {
                // A null value is ignored and the previous number is kept.
                if (value == null)
                {
                    return;
                }

                // Whitespace is removed before comparing, so "600 100 200" is stored as
                // "600100200". If the stripped value equals the current one, CanExecute is not
                // refreshed.
                if (!SetProperty(ref _phoneNumber, value.RemoveWhiteSpaces()))
                {
                    return;
                }

                ChangeNumberCommand.RaiseCanExecuteChanged();
            }
        }

        public IMvxAsyncCommand ChangeNumberCommand { get; private set; }
        public IMvxAsyncCommand CancelCommand { get; private set; }

        public EditAuthorizationNumberViewModel(ISecurityService securityService)
        {
            _securityService = securityService;
            Title = Resources.Wording.PAGE_EDIT_AUTHORIZATION_NUMBER_TITLE;

            InitializeCommands();
        }

        public override void Prepare(object parameter)
        {
        }

        private void InitializeCommands()
        {
            ChangeNumberCommand = new MvxAsyncCommand(async () => await HandleFuncAndErrors(ChangeNumber, () => IsProgressVisible = false), CanExecuteChangeNumber);
            CancelCommand = new MvxAsyncCommand(Close);
        }

        private async Task ChangeNumber()
        {
            _hideKeyboardInteraction.Raise();

            ErrorMessage = string.Empty;
            string trimValue = PhoneNumber.Replace(" ", string.Empty);
            // Only exactly nine characters, all digits, pass. "12345678" or "12345678a" sets the
            // format error instead.
            if (!StringHelpers.IsNumeric(trimValue) || PhoneNumber.Length != 9)
            {
                ErrorMessage = Resources.Wording.PAGE_EDIT_AUTHORIZATION_NUMBER_ERROR_INVALID_FORMAT;
                return;
            }

            IsProgressVisible = true;
            // The save click is tracked only after the input is valid.
            AnalyticsService.TrackButtonClick("save", AnalyticsViewName);
            // If this call throws, no alert is shown and the view stays open.
            await _securityService.ChangeSMSAuthorizationNumber(trimValue, this);

            AlertArgs args = new AlertArgs(
                string.Empty,
                icon: AlertIcon.Success,
                title: Resources.Wording.PAGE_EDIT_AUTHORIZATION_NUMBER_SUCCESS,
                firstButtonText: Resources.Wording.OK
            );
            await NavigationService.Navigate<AlertViewModel, AlertArgs, AlertResult>(args);
            // The caller receives trimValue. SmsAuthorizationViewModel formats it for display.
            await ExecuteOrRememberFunction(async () => await NavigationService.Close(this, new EditAuthorizationNumberResult() { NewPhoneNumber = trimValue }));
        }

        /// <summary>
        /// Also clears ErrorMessage on every evaluation. Empty input gives false with no error.
        /// "12a" or ten digits gives false with the format error. "12345" gives false silently
        /// while the user is still typing. Only exactly nine digits gives true.
        /// </summary>
        private bool CanExecuteChangeNumber()
        {
            ErrorMessage = string.Empty;
            if (string.IsNullOrEmpty(PhoneNumber))
            {
                return false;
            }
            if (!StringHelpers.IsNumeric(PhoneNumber) || PhoneNumber.Length > 9)
            {
                ErrorMessage = Resources.Wording.PAGE_EDIT_AUTHORIZATION_NUMBER_ERROR_INVALID_FORMAT;
                return false;
            }
            return PhoneNumber.Length == 9;
        }
    }
}
