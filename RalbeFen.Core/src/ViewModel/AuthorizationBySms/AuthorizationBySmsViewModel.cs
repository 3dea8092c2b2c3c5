/*
 * Runs an SMS code authorization screen. Initialization sends the first SMS and refreshes the
 * user's auth info, and every exit closes the screen with an AuthorizationBySmsResult saying
 * whether authorization succeeded. Typed codes are stripped of whitespace and gate the send
 * command; sending again resets a 30-step countdown driven by the injected timer, whose tick
 * handler updates the sent-info text and clears it at zero. The State returned by each SMS request
 * is passed into the next request and into the final authorization call, so the stored response
 * links all steps.
 */
using System;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Errors;
using RalbeFen.Api.Online.Model;
using RalbeFen.Core.Exceptions.AppExceptions;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Authentication;
using RalbeFen.Core.Services.Authorization;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Utils;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.Utils.Timer;
using RalbeFen.Core.ViewModel._base;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.AuthorizationBySms
{
    public class AuthorizationBySmsViewModel : BaseViewModel<AuthorizationBySmsArgs, AuthorizationBySmsResult>
    {
        /// <summary>
        /// Number of timer ticks before the resend info text clears; restored on each resend.
        /// </summary>
        private const int NEXT_SMS_INTERVAL = 30;
        
        private readonly IUserService _userService;
        private readonly ITimer _timer;
        private readonly IAuthorizationService _authorizationService;
        private readonly IAuthenticationService _authenticationService;
        
        private int _countNextSmsSeconds = NEXT_SMS_INTERVAL;
        /// <summary>
        /// Null until the first SMS is sent; its State feeds later requests and its SmsIndex the
        /// info text.
        /// </summary>
        private SendAuthorizationSmsResponse _sendAuthorizationSmsResponse;
        private bool _isSendAuthorizationSmsAgainChecked;
        private string _description;
        private string _authorizationCode;
        private string _smsSentInfo;
        private bool _canChangeAuthorizationBySmsStatus;

        public bool IsSendAuthorizationSmsAgainChecked
        {
            get => _isSendAuthorizationSmsAgainChecked;
            set => SetProperty(ref _isSendAuthorizationSmsAgainChecked, value);
        }
        
        public bool CanChangeAuthorizationBySmsStatus
        {
            get => _canChangeAuthorizationBySmsStatus;
            set => SetProperty(ref _canChangeAuthorizationBySmsStatus, value);
        }

        public string Description
        {
            get => _description;
            set => SetProperty(ref _description, value);
        }

        public string SmsSentInfo
        {
            get => _smsSentInfo;
            set => SetProperty(ref _smsSentInfo, value);
        }

        public string AuthorizationCode
        {
            get => _authorizationCode;
            set
            {
                // Whitespace is removed before storing, any earlier error is cleared, and validity
                // plus the send command's enabled state are refreshed so the button follows each
                // edit.
                var valueWithoutSpaces = StringHelpers.RemoveWhiteSpaces(value);
                ErrorMessage = string.Empty;
                SetProperty(ref _authorizationCode, valueWithoutSpaces);
                RaisePropertyChanged(() => IsAuthorizationCodeValid);
                SendCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Validity is decided entirely by StringHelpers.ValidateSixDigitCode on the stored,
        /// whitespace-free code.
        /// </summary>
        public bool IsAuthorizationCodeValid => StringHelpers.ValidateSixDigitCode(AuthorizationCode);

        public IMvxAsyncCommand SendCommand { get; private set; }
        public IMvxAsyncCommand SendAgainCommand { get; private set; }
        public IMvxAsyncCommand CancelCommand { get; private set; }
        public IMvxCommand SelectNoMoreSmsCommand { get; private set; }

        public override string AnalyticsViewName { get; set; } = "AutorizationBySmsView";

        public AuthorizationBySmsViewModel(
            IUserService userService,
            ITimer timer,
            IAuthorizationService authorizationService, 
            IAuthenticationService authenticationService)
        {
            _timer = timer;
            _authorizationService = authorizationService;
            _authenticationService = authenticationService;
            _userService = userService;
            InitializeCommands();
            InitTimer();
        }

        public override void Prepare(AuthorizationBySmsArgs parameter)
        {
        }

        public override Task Initialize()
        {
            // Errors from the first SMS send land here; the handler's second-button action closes
            // the screen reporting failure, and the second delegate hides the progress indicator.
            return HandleFuncAndErrors(
                InitAuthorizationBySms,
                () => IsProgressVisible = false,
                secondButtonAction: async () =>
                {
                    await ExecuteOrRememberFunction(async () =>
                    {
                        await NavigationService.Close(this, new AuthorizationBySmsResult {IsSuccess = false});
                    });
                }
            );
        }

        public override void ViewDestroy(bool viewFinishing = true)
        {
            base.ViewDestroy(viewFinishing);
            
            // Timer cleanup happens only when the view is finishing, so a view destroyed without
            // finishing keeps its countdown.
            if (viewFinishing)
            {
                _timer.Elapsed -= OnTimedEvent;
                _timer.Dispose();
            }
        }

        public override void ViewAppeared()
        {
            // Re-evaluates whether the send button is enabled from the current code each time the
            // view appears.
            SendCommand.RaiseCanExecuteChanged();
            base.ViewAppeared();
        }

        private async Task InitAuthorizationBySms()
        {
            IsProgressVisible = true;
            // On the first call the response is still null, so a null state is sent; this call
            // sits outside the inner handler, so its failure reaches the handler in Initialize.
            _sendAuthorizationSmsResponse = await _authorizationService.SendAuthorizationSms(_sendAuthorizationSmsResponse?.State, this);

            await HandleFuncAndErrors(
                async () =>
                {
                    Description = Wording.PAGE_AUTHORIZATION_BY_SMS_DESCRIPTION;
                    await _authenticationService.GetAndUpdateAuthInfo(this);
                    // The opt-in checkbox can change the status only when the active user's SMS
                    // authorization status is Once.
                    CanChangeAuthorizationBySmsStatus = _userService.ActiveUser.SMSAuthorizationStatus == SMSAuthorizationStatus.Once;
                },
                () => IsProgressVisible = false,
                secondButtonAction: async () =>
                {
                    await ExecuteOrRememberFunction(async () =>
                    {
                        await NavigationService.Close(this, new AuthorizationBySmsResult {IsSuccess = false});
                    });
                });
        }
        
        private void InitializeCommands()
        {
            SendCommand = new MvxAsyncCommand(AuthorizeBySms, CanExecuteSend);
            
            CancelCommand = new MvxAsyncCommand(async () =>
            {
                _timer.Stop();
                AnalyticsService.TrackButtonClick("cancel", AnalyticsViewName);
                await NavigationService.Close(this, new AuthorizationBySmsResult {IsSuccess = false});
            });
            
            SendAgainCommand = new MvxAsyncCommand(async () =>
            {
                await HandleFuncAndErrors(SendAuthorizationSmsAgain, () => IsProgressVisible = false);
            });
            
            SelectNoMoreSmsCommand = new MvxCommand(() =>
            {
                IsSendAuthorizationSmsAgainChecked = !IsSendAuthorizationSmsAgainChecked;
                AnalyticsService.TrackCheckBoxState("authorizationTurnOff", IsSendAuthorizationSmsAgainChecked, AnalyticsViewName);
            });
        }

        private bool CanExecuteSend()
        {
            return IsAuthorizationCodeValid;
        }

        private async Task SendAuthorizationSmsAgain()
        {
            IsProgressVisible = true;
            ErrorMessage = string.Empty;
            _sendAuthorizationSmsResponse = await _authorizationService.SendAuthorizationSms(_sendAuthorizationSmsResponse?.State, this);
            // The countdown restarts at 30 only after a successful send, because a failed request
            // throws before this line.
            _countNextSmsSeconds = NEXT_SMS_INTERVAL;
            SmsSentInfo = GenerateSmsSentInfoText();
            // The timer is started only here, so the countdown text appears after a resend, not
            // after the initial SMS.
            _timer.Start();
        }

        private async Task AuthorizeBySms()
        {
            try
            {
                await HandleFuncAndErrors(
                    async () =>
                    {
                        AnalyticsService.TrackButtonClick("ok", AnalyticsViewName);
                        ErrorMessage = string.Empty;
                        IsProgressVisible = true;
                        // Requires a prior successful SMS send, since the stored response's State
                        // is read here.
                        await _authorizationService.AuthorizeBySms(AuthorizationCode, _sendAuthorizationSmsResponse.State, this);
                        if (IsSendAuthorizationSmsAgainChecked)
                        {
                            // A failure to switch to Always is logged and swallowed, so a
                            // successful authorization still closes the screen with success.
                            try
                            {
                                await _authorizationService.ChangeAuthorizationBySmsStatus(SMSAuthorizationStatus.Always, this, false);
                            }
                            catch (ApiResponseException e)
                            {
                                Log.Error(this, e.Message, nameof(AuthorizeBySms));
                            }
                            catch (Exception e)
                            {
                                Log.Error(this, e.Message, nameof(AuthorizeBySms));
                            }
                        }
                        await NavigationService.Close(this, new AuthorizationBySmsResult {IsSuccess = true});
                    },
                    () => IsProgressVisible = false,
                    customExceptionType: typeof(AuthorizeBySmsException)
                );
            }   
            catch (AuthorizeBySmsException)
            {
                // An AuthorizeBySmsException escaping the handler is shown as inline error text,
                // which the next edit of AuthorizationCode clears.
                ErrorMessage = Wording.PAGE_AUTHORIZATION_BY_SMS_ERROR;
            }
        }

        private void InitTimer()
        {
            // The handler is attached once here and detached in ViewDestroy; the interval is set
            // before any Start call.
            _timer.Interval = 1000;
            _timer.Elapsed += OnTimedEvent;
        }

        private void OnTimedEvent(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Example: after a resend the counter is 30; the first tick shows 29, and the
            // thirtieth tick reaches 0, stops the timer and blanks the text, so the zero text is
            // replaced at once.
            _countNextSmsSeconds -= 1;
            SmsSentInfo = GenerateSmsSentInfoText();
            
            if (_countNextSmsSeconds != 0)
            {
                return;
            }

            _timer.Stop();
            SmsSentInfo = string.Empty;
        }

        private string GenerateSmsSentInfoText()
        {
            // The unit word is chosen by StringHelpers.LocalizeNumerals from the singular, dual
            // and plural wordings and placed after the number with a space.
            var secondsWording = $"{_countNextSmsSeconds} {StringHelpers.LocalizeNumerals(_countNextSmsSeconds, Wording.INFO_SECONDS_SINGULAR, Wording.INFO_SECONDS_DUAL, Wording.INFO_SECONDS_PLURAL)}";
            
            // Reads SmsIndex from the last response, so this is called only after an SMS has been
            // sent.
            return string.Format(Wording.PAGE_AUTHORIZATION_BY_SMS_INFO_SMS_SENT, _sendAuthorizationSmsResponse.SmsIndex, secondsWording);
        }
    }
}
