/*
 * Drives the lock screen for three screens: unlocking (Normal), choosing a new PIN (NewPin) and
 * confirming it (RepeatPin). Numpad digits go into ILockScreenService, which holds the PIN buffer,
 * the hash and the attempt counters. ValidatePin asks the service for a verdict, then closes with
 * a result, signs out, or opens a nested RepeatPin lock screen. Setting CurrentType or
 * CurrentScreen recomputes the subtitle, the visible panels and the buttons. On success,
 * CorrectValidation resets the counters, closes or navigates onward and runs the caller's Action.
 * On Android, a Normal screen starts biometric authentication as soon as it appears.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Dialog;
using RalbeFen.Core.Model.Lock;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Services.Dialog;
using RalbeFen.Core.Services.LockScreen;
using RalbeFen.Core.Services.TelvilinAuthorization;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Alerts;
using RalbeFen.Core.ViewModel.Login;
using RalbeFen.Core.ViewModel.Regulations;
using RalbeFen.Utils.Interfaces;
using RalbeFen.Utils.Enums;

using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel.Lock
{
    public class LockViewModel : BaseViewModel<LockViewArgs, LockViewResult>
    {
        private readonly ILockScreenService _lockScreenService;
        private readonly IUserService _userService;
        private readonly IPlatformUtils _platformUtils;
        private readonly ITelvilinAuthorizationService _telvilinAuthorizationService;
        private readonly IDialogService _dialogService;
        private readonly IAnalyticsService _analyticsService;

        private AuthType _currentType;
        private ScreenType _currentScreen;

        private bool _canSkip;
        private bool _canGoBack;
        private bool _canUseFinger;
        private string _subTitle;
        private bool _isPinVisible;
        private bool _isFingerprintVisible;
        private bool _isPinSkipVisible;
        private bool _isBackVisible;
        private bool _isAuthIconVisible;
        private bool _isInfoButtonVisible;
        private string _subtitleMessageFinger;

        /// <summary>
        /// prevent multiple error handling
        /// </summary>
        private bool _isFingerprintErrorHandled;

        public IMvxAsyncCommand BackCommand { get; private set; }
        public IMvxAsyncCommand GoToFingerprintCommand { get; private set; }
        public IMvxAsyncCommand NextCommand { get; private set; }
        public IMvxAsyncCommand SkipCommand { get; private set; }
        public IMvxCommand HelpCommand { get; private set; }
        public IMvxCommand AuthCommand { get; private set; }
        public IMvxCommand<int> NumpadCommand { get; private set; }

        /// <summary>
        /// The view is sent the current PIN length and whether a digit was added, removed or
        /// cleared.
        /// </summary>
        public MvxInteraction<DisplayInteractionArgs> DisplayChange { get; set; }

        public AuthType CurrentType
        {
            get => _currentType;
            set
            {
                // The early return on an unchanged value also ends recursion. UpdateButtons sets
                // CurrentType to Pin on setup screens, which re-enters this setter once. The
                // nested UpdateButtons then sets Pin again, SetProperty returns false, and the
                // chain stops.
                if (!SetProperty(ref _currentType, value))
                {
                    return;
                }

                UpdateSubTitle();
                PrepareViewScreen();
                UpdateButtons();
                ClearError();
            }
        }

        public ScreenType CurrentScreen
        {
            get => _currentScreen;
            set
            {
                // Unlike CurrentType, a screen change does not call PrepareViewScreen, so the PIN
                // and fingerprint panels change only through CurrentType.
                if (!SetProperty(ref _currentScreen, value))
                {
                    return;
                }

                UpdateSubTitle();
                UpdateButtons();
                ClearError();
            }
        }

        public bool CanSkip
        {
            get => _canSkip;
            set
            {
                // Each change re-runs UpdateButtons, so the skip and back flags always reflect the
                // latest CanSkip and CanGoBack.
                if (SetProperty(ref _canSkip, value))
                {
                    UpdateButtons();
                }
            }
        }

        public bool CanGoBack
        {
            get => _canGoBack;
            set
            {
                if (SetProperty(ref _canGoBack, value))
                {
                    UpdateButtons();
                }
            }
        }

        public bool CanUseFinger 
        { 
            get => _canUseFinger;
            set => SetProperty(ref _canUseFinger, value);
        }

        public string SubtitleMessageFinger 
        {
            get => _subtitleMessageFinger; 
            set => SetProperty(ref _subtitleMessageFinger, value); 
        }

        public bool IsPinVisible 
        {
            get => _isPinVisible; 
            set => SetProperty(ref _isPinVisible, value); 
        }

        public string SubTitle
        {
            get => _subTitle;
            private set => SetProperty(ref _subTitle, value);
        }

        public bool IsFingerprintVisible
        {
            get => _isFingerprintVisible;
            private set => SetProperty(ref _isFingerprintVisible, value);
        }

        public bool IsPinSkipVisible
        {
            get => _isPinSkipVisible;
            private set => SetProperty(ref _isPinSkipVisible, value);
        }

        public bool IsBackVisible
        {
            get => _isBackVisible;
            set => SetProperty(ref _isBackVisible, value);
        }

        public bool IsAuthIconVisible
        {
            get => _isAuthIconVisible;
            set => SetProperty(ref _isAuthIconVisible, value);
        }

        public bool IsInfoButtonVisible
        {
            get => _isInfoButtonVisible;
            set => SetProperty(ref _isInfoButtonVisible, value);
        }

        /// <summary>
        /// Invoked by CorrectValidation after the close (if any) and before any onward navigation.
        /// </summary>
        public Action Action { get; set; }

        public Type NextViewModel { get; set; }

        public IBaseArgs NextViewModelArgs { get; set; }
        /// <summary>
        /// Holds the task started by AuthenticationSucceeded, so a caller can await the biometric
        /// success path.
        /// </summary>
        public Task CorrectValidationTask { get; set; }

        public override string AnalyticsViewName { get; set; } = "LockView";

        public LockViewModel(ILockScreenService lockScreenService, 
            IUserService userService,
            IPlatformUtils platformUtils,
            ITelvilinAuthorizationService telvilinAuthorizationService,
            IDialogService dialogService, IAnalyticsService analyticsService)
        {
            _lockScreenService = lockScreenService;
            _userService = userService;
            _platformUtils = platformUtils;
            _telvilinAuthorizationService = telvilinAuthorizationService;
            _dialogService = dialogService;
            _analyticsService = analyticsService;

            DisplayChange = new MvxInteraction<DisplayInteractionArgs>();

            InitializeCommands();
        }

        public override void Prepare(LockViewArgs parameter)
        {
            NextViewModel = parameter.NextViewModel;
            NextViewModelArgs = parameter.NextViewModelArgs;
            Action = parameter.Action;
            // CurrentScreen is set before CanSkip and CanGoBack. Each of those setters re-runs
            // UpdateButtons, so the last run sees the final flag values.
            CurrentScreen = parameter.ScreenType;
            CanSkip = parameter.CanSkip;
            CanGoBack = parameter.CanGoBack;

            // An empty hash leaves the service's current PinHash in place, as on a plain unlock.
            if (!string.IsNullOrEmpty(parameter.PinHash))
            {
                _lockScreenService.PinHash = parameter.PinHash;
            }

            // Setup screens start with fresh attempt counters. The unlock screen keeps them, so
            // wrong PINs typed since the last unlock still count toward sign-out.
            if (CurrentScreen != ScreenType.Normal)
            {
                _lockScreenService.ResetCounters();
            }
        }

        public override void ViewAppearing()
        {
            base.ViewAppearing();
            // The service buffer is emptied each time the view appears, so digits typed before the
            // screen was hidden are discarded and the display is told the length is zero.
            ClearPin();
        }

        public override void ViewAppeared()
        {
            base.ViewAppeared();

            // CanUseFinger is assigned only below, so on other platforms it keeps its default
            // false and the auth icon never becomes visible through UpdateAuthIconVisibility.
            if (_platformUtils.DeviceType != DeviceType.Android)
            {
                return;
            }

            IsAuthIconVisible = false;
            var isFingerAvailable = _lockScreenService.IsLocalBiometricAuthenticationAvailable();
            CanUseFinger = isFingerAvailable;

            // Setup screens only record whether biometrics are available; the prompt starts only
            // on the unlock screen.
            if (!isFingerAvailable || CurrentScreen != ScreenType.Normal)
            {
                return;
            }

            IsAuthIconVisible = true;
            Authenticate();
        }

        public async Task ValidatePin()
        {
            try 
            { 
                // If the service reports the buffer cannot be validated yet, nothing changes: no
                // error is shown and the buffer is kept.
                if (!_lockScreenService.CanValidate())
                {
                    return;
                }

                var validationResult = await _lockScreenService.ValidatePin(CurrentScreen);

                // The message is handled separately from the outcome flags, so any result carrying
                // a message also clears the buffer and shows the error before the branches below
                // run.
                if (!string.IsNullOrEmpty(validationResult.Message))
                {
                    ClearPin();
                    // On RepeatPin the icon is hidden. On Normal or NewPin it reappears only if
                    // CanUseFinger is true, e.g. a wrong PIN on an Android unlock screen with
                    // biometrics available shows the icon again.
                    IsAuthIconVisible = CurrentScreen != ScreenType.RepeatPin && CanUseFinger;
                    ErrorMessage = validationResult.Message;
                }

                // Precedence is Status, then MaxErrors, then Fallback. If none is set, only the
                // message is shown and the user types again.
                if (validationResult.Status)
                {
                    await CorrectValidation();
                }
                else if (validationResult.MaxErrors)
                {
                    await SignOut();
                }
                else if (validationResult.Fallback)
                {
                    // Opens a nested RepeatPin lock screen with the same onward target, args and
                    // Action and the current PinHash. That screen's Prepare copies the hash back
                    // into the service and, since it is not Normal, resets the counters.
                    var result = await NavigationService
                        .Navigate<LockViewModel, LockViewArgs, LockViewResult>(new LockViewArgs(
                            NextViewModel,
                            NextViewModelArgs,
                            Action,
                            false,
                            true,
                            ScreenType.RepeatPin,
                            _lockScreenService.PinHash));

                    // The nested screen closes with IsNewPin true only through CorrectValidation
                    // with no NextViewModel. Any other outcome, including a null result, leaves
                    // this screen open.
                    if (result is { IsNewPin: true })
                    {
                        await ExecuteOrRememberFunction(() =>
                            NavigationService.Close(this, result));
                    }
                }
            } 
            catch (Exception ex) 
            {
                // Any exception from validation or the navigation that follows is tracked and ends
                // in a full sign-out.
                AnalyticsService.TrackException(ex, AnalyticsViewName);
                await SignOut();
            }
        }

        public void FingerprintNotRecognized()
        {
            if (_isFingerprintErrorHandled)
            {
                return;
            }

            // A soft miss only changes the fingerprint subtitle; the auth type stays as it is.
            SubtitleMessageFinger = Wording.PAGE_PIN_WRONG_FINGER;
        }

        public void FingerprintAuthenticationError(string humanReadableMessage)
        {
            _isFingerprintErrorHandled = true;
            // The error is cleared before the type change and the message is set after it. Setting
            // CurrentType calls ClearError, which would wipe a message written earlier.
            ClearError();
            CurrentType = AuthType.Pin;
            ErrorMessage = humanReadableMessage;
        }

        public void AuthenticationSucceeded()
        {
            _analyticsService.TrackButtonClick("biometricUnlockLockScreen", AnalyticsViewName);
            SubtitleMessageFinger = Wording.PAGE_PIN_CORRECT_FINGER;
            // CorrectValidation runs through Task.Run rather than on the calling thread, and the
            // task is kept in CorrectValidationTask.
            CorrectValidationTask = Task.Run(async () => await CorrectValidation());
        }

        public void UsePinAuthType()
        {
            IsAuthIconVisible = false;
            CurrentType = AuthType.Pin;
        }

        private async Task GoBack()
        {
            ErrorMessage = null;

            var isAlreadyHandled = false;

            // When skipping is allowed, back either opens the skip dialog (new-PIN setup that was
            // never advertised) or simply closes. The checks below are then bypassed.
            if (CanSkip)
            {
                if (CurrentScreen == ScreenType.NewPin && !AppSettings.IsLockScreenAdvertised)
                {
                    await SkipCommand.ExecuteAsync();
                }
                else
                {
                    await NavigationService.Close(this);
                }
                
                isAlreadyHandled = true;
            }

            // Without skip, back closes if CanGoBack, if the fingerprint view is showing, or if
            // this is an unlock screen without biometrics. Otherwise it switches to the
            // fingerprint view. For example, Normal, CanGoBack false, CanUseFinger true and type
            // Pin leads to GoToFingerprint.
            if (!isAlreadyHandled && (CanGoBack || (!CanGoBack && (CurrentType == AuthType.Fingerprint || (CurrentScreen == ScreenType.Normal && !CanUseFinger)))))
            {
                await NavigationService.Close(this);
            }
            else if (!isAlreadyHandled)
            {
                await GoToFingerprint();
            }
        }

        private Task GoToFingerprint()
        {
            return ChangeCurrentType(AuthType.Fingerprint);
        }

        private Task GoToPin()
        {
            return ChangeCurrentType(AuthType.Pin);
        }

        private async Task ChangeCurrentType(AuthType authType)
        {
            var isAlreadyHandled = false;

            // On the unlock screen only the auth type switches. The icon shows while on the PIN
            // view, and back visibility follows CanGoBack.
            if (CurrentScreen == ScreenType.Normal)
            {
                isAlreadyHandled = true;
                CurrentType = authType;
                IsAuthIconVisible = authType == AuthType.Pin;
                IsBackVisible = CanGoBack;
            }

            // On setup screens a type change closes the screen when CanGoBack is true and
            // otherwise does nothing.
            if (!isAlreadyHandled && CanGoBack)
            {
                await NavigationService.Close(this);
            }
        }

        private void Authenticate()
        {
            _analyticsService.TrackButtonClick("biometricUnlockLockScreen", AnalyticsViewName);

            // Success runs CorrectValidation. The second callback re-checks availability to decide
            // whether the auth icon stays visible.
            _lockScreenService.BiometricAuthentication(
                () => CorrectValidation(),
                SetInactiveBiometricAuthentication);
        }

        private void SetInactiveBiometricAuthentication()
        {
            if (_platformUtils.DeviceType != DeviceType.Android)
            {
                return;
            }

            IsAuthIconVisible = _lockScreenService.IsLocalBiometricAuthenticationAvailable();
        }

        private void AddDigit(int value)
        {
            if (_lockScreenService.CanAddDigit())
            {
                _lockScreenService.AddDigit(value);
                ErrorMessage = null;
                // The error is cleared only when a digit is actually accepted; a full buffer
                // leaves it in place.
                RaisePinLenghtChange(PinChangeType.AddDigit);
            }

            // Runs even when no digit was added, so the icon reflects the current PIN length
            // either way.
            UpdateAuthIconVisibility();
        }

        private void RemoveDigit()
        {
            if (_lockScreenService.CanRemoveDigit())
            {
                _lockScreenService.RemoveDigit();
                ErrorMessage = null;
                RaisePinLenghtChange(PinChangeType.RemoveDigit);
            }

            UpdateAuthIconVisibility();
        }

        private void ClearPin()
        {
            _lockScreenService.ClearPin();
            RaisePinLenghtChange(PinChangeType.Clear);
        }

        private void RaisePinLenghtChange(PinChangeType changeType)
        {
            DisplayChange.Raise(new DisplayInteractionArgs(_lockScreenService.PinLength, changeType));
        }

        private void UpdateAuthIconVisibility()
        {
            var isPinLengthZero = _lockScreenService.PinLength == 0;
            var isCurrentTypeNormal = CurrentScreen == ScreenType.Normal;
            var isFingerAllowed = CanUseFinger;

            var isBiometricAuthenticationAvailable = _lockScreenService.IsLocalBiometricAuthenticationAvailable();
            var isAndroid = _platformUtils.DeviceType == DeviceType.Android;

            // On Android the icon also needs biometrics available right now. For example, Normal
            // screen, CanUseFinger and available with PIN length 0 shows it; typing one digit
            // hides it. Other platforms skip the availability check.
            IsAuthIconVisible = isAndroid
                ? isPinLengthZero && isCurrentTypeNormal && isFingerAllowed && isBiometricAuthenticationAvailable
                : isPinLengthZero && isCurrentTypeNormal && isFingerAllowed;
        }

        private async Task CorrectValidation()
        {
            _analyticsService.TrackButtonClick("pinUnlockLockScreen", AnalyticsViewName);
            // A successful unlock starts the attempt counters afresh.
            _lockScreenService.ResetCounters();

            // With no onward target, the screen closes with a result whose IsNewPin is true only
            // on RepeatPin. This is the flag the parent's ValidatePin checks.
            if (NextViewModel == null)
            {
                await NavigationService.Close(this,
                    new LockViewResult(CurrentScreen == ScreenType.RepeatPin));
            }

            Action?.Invoke();

            if (NextViewModel != null)
            {
                // Args are forwarded through NavigationHelper when present; otherwise the target
                // type is opened without args.
                if (NextViewModelArgs != null)
                {
                    NavigationHelper.GoToWithCurrentArgs(NavigationService, NextViewModel, NextViewModelArgs);
                    return;
                }

                await NavigationService.Navigate(NextViewModel);
            }
        }

        private void UpdateButtons()
        {
            switch (CurrentScreen)
            {
                case ScreenType.Normal:
                    // While the fingerprint view shows on the unlock screen, skip is hidden
                    // whatever CanSkip is.
                    if (CurrentType == AuthType.Fingerprint)
                    {
                        IsPinSkipVisible = false;
                        IsBackVisible = CanGoBack;
                    }
                    else
                    {
                        IsPinSkipVisible = CanSkip;
                        IsBackVisible = CanGoBack;
                    }
                    IsInfoButtonVisible = false;
                    break;
                case ScreenType.NewPin:
                    IsPinSkipVisible = CanSkip;
                    IsBackVisible = CanGoBack;
                    IsInfoButtonVisible = true;
                    // Forcing Pin here triggers the CurrentType setter, which shows the PIN panel
                    // on both setup screens.
                    CurrentType = AuthType.Pin;
                    break;
                case ScreenType.RepeatPin:
                    IsPinSkipVisible = false;
                    // The confirmation screen always offers back, regardless of CanGoBack.
                    IsBackVisible = true;
                    IsInfoButtonVisible = true;
                    CurrentType = AuthType.Pin;
                    break;
            }
        }

        private void InitializeCommands()
        {

            GoToFingerprintCommand = new MvxAsyncCommand(GoToFingerprint);
            NextCommand = new MvxAsyncCommand(GoToPin);
            BackCommand = new MvxAsyncCommand(GoBack);
            SkipCommand = new MvxAsyncCommand(SkipPin);
            HelpCommand = new MvxCommand(() =>
            {
                _analyticsService.TrackButtonClick("helpLockScreen", AnalyticsViewName);
                _dialogService.Alert(new AlertConfig 
                { 
                    Title = Wording.PAGE_PIN_HELP_TITLE,
                    Message = _platformUtils.DeviceType == DeviceType.iOS
                        ? Wording.PAGE_PIN_HELP_CONTENT_IOS
                        : Wording.PAGE_PIN_HELP_CONTENT_AND,
                });
            });
            // One command carries both actions: a negative value deletes a digit, and any other
            // value is added.
            NumpadCommand = new MvxCommand<int>(AddOrRemoveDigit);
            AuthCommand = new MvxCommand(Authenticate);
        }

        private async Task SkipPin()
        {
            _analyticsService.TrackButtonClick("skipLockScreen", AnalyticsViewName);

            // The first button gets no action here. The second button gives up the lock and goes
            // to the welcome screen, and the link opens the regulations.
            var alertArgs = new AlertArgs(
                Wording.PAGE_PIN_RESIGNATION_DESCRIPTION,
                AlertIcon.Locker,
                title: Wording.PAGE_PIN_RESIGNATION_TITLE, 
                secondButtonText: Wording.PAGE_PIN_RESIGNATION_SKIP,
                firstButtonText: Wording.PAGE_PIN_RESIGNATION_PIN_SET,
                isSecondButtonVisible: true,
                secondButtonAction: async () =>
                {
                    // Once this is set, back on a NewPin screen with skipping allowed just closes
                    // instead of showing this dialog again.
                    AppSettings.IsLockScreenAdvertised = true;
                    AppSettings.IsAppLockSet = false;
                    await NavigationService.Navigate<WelcomeScreenViewModel>();
                },
                linkAction: async () => await NavigationService.Navigate<RegulationsViewModel>(),
                linkText: Wording.PAGE_LOGIN_REGULATIONLABEL_TEXT,
                underlinedLinkWord: Wording.PAGE_LOGIN_REGULATIONLABEL_TEXT2
                );

            await NavigationService.Navigate<AlertViewModel, AlertArgs>(alertArgs);
        }

        private void AddOrRemoveDigit(int number)
        {
            // No upper bound is checked here; any non-negative value goes to AddDigit and the
            // service's CanAddDigit.
            if (number < 0)
            {
                RemoveDigit();
                return;
            }

            AddDigit(number);
        }

        private void UpdateSubTitle()
        {
            SubTitle = CurrentScreen switch
            {
                ScreenType.Normal => Wording.PAGE_PIN_PIN_ENTER,
                ScreenType.NewPin => Wording.PAGE_PIN_PIN_SETUP,
                ScreenType.RepeatPin => Wording.PAGE_PIN_PIN_SETUP_CONFIRM,
                _ => SubTitle,
            };
        }

        private void PrepareViewScreen()
        {
            // Any other AuthType value leaves both panel flags unchanged.
            switch (CurrentType)
            {
                case AuthType.Pin:
                    IsFingerprintVisible = false;
                    IsPinVisible = true;
                    break;
                case AuthType.Fingerprint:
                    IsPinVisible = false;
                    IsFingerprintVisible = true;
                    SubtitleMessageFinger = Wording.PAGE_PIN_USE_FINGERPRINT;
                    break;
            }
        }

        private void ClearError()
        {
            ErrorMessage = null;
        }

        private async Task SignOut()
        {
            // Order: the authorization session ends, local user data is removed, and only then is
            // the login screen opened.
            _analyticsService.TrackInfo("signOutLockScreen");
            _telvilinAuthorizationService.SignOut();
            await _userService.RemoveAllData();
            
            await NavigationService.Navigate<LoginViewModel, LoginArgs, LoginResult>(new LoginArgs(false, false, "", false));
        }
    }
}
