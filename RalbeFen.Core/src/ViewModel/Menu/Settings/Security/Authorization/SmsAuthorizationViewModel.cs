/*
 * Shows the SMS authorization number and whether SMS authorization is on, and lets the user toggle
 * it or edit the number. Initialize loads the formatted number and then the status from the
 * security service. The IsAuthorizationEnabled setter drives the status text and the button
 * caption, so the two stay consistent with the flag. ChangeAuthorizationStatusCommand asks the
 * server for the opposite state, then confirms with an alert. EditNumberCommand opens
 * EditAuthorizationNumberViewModel and shows the number it returns.
 */
using RalbeFen.Api.Online.Enums;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Services.Settings.Security;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Alerts;
using MvvmCross.Commands;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RalbeFen.Core.ViewModel.Menu.Settings.Security.Authorization
{
    public class SmsAuthorizationViewModel : BaseViewModel
    {
        public override string AnalyticsViewName { get; set; } = "SMSAutorizationView";

        private readonly ISecurityService _securityService;
        private string _phoneNumber;
        private bool _isAuthorizationEnabled;
        /// <summary>
        /// These start as the texts for the disabled state. The setter updates them only when the
        /// flag changes, and loading false leaves the default false unchanged.
        /// </summary>
        private string _status = Resources.Wording.PAGE_SMS_AUTHORIZATION_TURN_OFF_STATUS;
        private string _changeAuthorizationStatusText = Resources.Wording.PAGE_SMS_AUTHORIZATION_TURN_ON_BUTTON;

        public string PhoneNumber
        {
            get => _phoneNumber;
            set => SetProperty(ref _phoneNumber, value);
        }
        public string ChangeAuthorizationStatusText
        {
            get => _changeAuthorizationStatusText;
            set => SetProperty(ref _changeAuthorizationStatusText, value);
        }
        public string Status
        {
            get => _status;
            set => SetProperty(ref _status, value);
        }
        public bool IsAuthorizationEnabled
        {
            get => _isAuthorizationEnabled;
            set
            {
                if (!SetProperty(ref _isAuthorizationEnabled, value))
                {
                    return;
                }
                // Status describes the current state, while the button names the opposite action:
                // when enabled, the status reads on and the button offers to turn off.
                Status = IsAuthorizationEnabled ? Resources.Wording.PAGE_SMS_AUTHORIZATION_TURN_ON_STATUS : Resources.Wording.PAGE_SMS_AUTHORIZATION_TURN_OFF_STATUS;
                ChangeAuthorizationStatusText = IsAuthorizationEnabled ? Resources.Wording.PAGE_SMS_AUTHORIZATION_TURN_OFF_BUTTON : Resources.Wording.PAGE_SMS_AUTHORIZATION_TURN_ON_BUTTON;
            }
        }

        public IMvxAsyncCommand ChangeAuthorizationStatusCommand { get; set; }
        public IMvxAsyncCommand EditNumberCommand { get; set; }

        public SmsAuthorizationViewModel(ISecurityService securityService)
        {
            _securityService = securityService;
            Title = Resources.Wording.PAGE_SMS_AUTHORIZATION_TITLE;
            InitializeCommands();
        }

        public override Task Initialize() => HandleFuncAndErrors(LoadAuthorizationInformation, () => IsProgressVisible = false);

        private async Task LoadAuthorizationInformation()
        {
            IsProgressVisible = true;

            // The number is fetched and formatted before the status. The two calls run one after
            // the other.
            PhoneNumber = TelephoneNumberFormatter.Convert(await _securityService.GetSmsAuthorizationNumber(this), true);
            SMSAuthorizationStatus status = await _securityService.GetSmsAuthorizationStatus(this);
            // Only status Enabled counts as enabled; every other status is shown as off.
            IsAuthorizationEnabled = status == SMSAuthorizationStatus.Enabled;
        }

        private void InitializeCommands()
        {
            ChangeAuthorizationStatusCommand = new MvxAsyncCommand(async () =>
            {
                // Analytics records the action about to happen. If authorization is currently
                // enabled, it logs "turnOff".
                AnalyticsService.TrackButtonClick("change", AnalyticsViewName, new Dictionary<string, string>() { { "status", IsAuthorizationEnabled? "turnOff" : "turnOn" } });
                await HandleFuncAndErrors(ChangeAuthorizationStatus, () => IsProgressVisible = false);
            });
            EditNumberCommand = new MvxAsyncCommand(async () =>
            {
                AnalyticsService.TrackButtonClick("editNumber", AnalyticsViewName);
                EditAuthorizationNumberResult result = await NavigationService.Navigate<EditAuthorizationNumberViewModel, EditAuthorizationNumberResult>();
                // A null result or an empty number leaves the shown number as it was.
                if (result != null && !string.IsNullOrEmpty(result.NewPhoneNumber))
                {
                    // Only the display is updated. Nothing is reloaded from the server.
                    PhoneNumber = TelephoneNumberFormatter.Convert(result.NewPhoneNumber, true);
                }
            });
        }

        private async Task ChangeAuthorizationStatus()
        {
            IsProgressVisible = true;

            // The state being switched to is sent and the flag is flipped only after the call
            // succeeds, so a failure leaves the switch unchanged.
            await _securityService.ChangeAuthorizationBySmsStatus(this, !IsAuthorizationEnabled);
            IsAuthorizationEnabled = !IsAuthorizationEnabled;

            // The alert title is chosen after the flip, so it names the new state.
            AlertArgs args = new AlertArgs(
                string.Empty,
                icon: AlertIcon.Success,
                title: IsAuthorizationEnabled ? Resources.Wording.PAGE_SMS_AUTHORIZATION_CHANGE_STATUS_SUCCESS_ENABLED : Resources.Wording.PAGE_SMS_AUTHORIZATION_CHANGE_STATUS_SUCCESS_DISABLED,
                firstButtonText: Resources.Wording.OK
            );
            await NavigationService.Navigate<AlertViewModel, AlertArgs, AlertResult>(args);
        }
    }
}
