/*
 * Answers the shared code's questions about the device, network, theme and notifications, and
 * carries out its system actions on Android. Reads go through static helpers over the application
 * context and the package manager. Every outward action is an Intent passed to StartActivity,
 * which adds the new-task flag. Biometric sign-in is the one path with state:
 * BiometricAuthentication stores the caller's two actions and shows the prompt, and a later
 * AuthenticationSucceeded or AuthenticationError call runs one of them. A new request overwrites
 * the stored pair, so only the latest caller hears a result.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Net;
using Android.OS;
using Android.Provider;
using Android.Telephony;
using Android.Views.InputMethods;
using AndroidX.AppCompat.App;
using AndroidX.Biometric;
using AndroidX.Core.App;
using AndroidX.Fragment.App;
using RalbeFen.Core;
using RalbeFen.Core.Resources;
using RalbeFen.Droid.Services;
using RalbeFen.Droid.Utils.Biometric;
using RalbeFen.Utils.Enums;
using RalbeFen.Utils.Interfaces;
using MvvmCross;
using MvvmCross.Platforms.Android;
using Uri = Android.Net.Uri;

namespace RalbeFen.Droid.Implementation
{
    /// <summary>
    /// Device facts and system actions for the shared code, read from and sent to the Android host.
    /// </summary>
    public class PlatformUtils : IPlatformUtils, IFingerprintAuthenticatorCallbacks
    {
        /// <summary>
        /// Success and failure actions of the latest BiometricAuthentication call; they stay set
        /// after the prompt ends until the next call replaces them.
        /// </summary>
        private Action _onBiometricSuccess;
        private Action _onBiometricFailure;

        /// <summary>
        /// The application context is not an activity, so activities started from it need the
        /// new-task flag that StartActivity adds.
        /// </summary>
        private static Context Context => Application.Context;

        /// <summary>
        /// Resolved from the MvvmCross container on every access, so it always gives whichever
        /// activity is on top at that moment.
        /// </summary>
        private static Activity CurrentActivity => Mvx.IoCProvider.Resolve<IMvxAndroidCurrentTopActivity>().Activity;

        /// <summary>
        /// Fetched again from the package manager on each read, so Version and Build each make
        /// their own query.
        /// </summary>
        private static Android.Content.PM.PackageInfo PackageInfo => Context.PackageManager.GetPackageInfo(Context.PackageName, 0);

        /// <summary>
        /// Version.Parse needs two to four numeric parts: a version name of 2.5.1 gives Major 2,
        /// Minor 5, Build 1, while a name such as 2 or 2.5-beta throws FormatException.
        /// </summary>
        public Version Version => Version.Parse(PackageInfo.VersionName);

        public int Build => (int)PackageInfo.LongVersionCode;

        public string DeviceId => Settings.Secure.GetString(Context.ContentResolver, Settings.Secure.AndroidId);

        public DeviceType DeviceType => DeviceType.Android;

        public string DeviceName => Android.OS.Build.Model;

        /// <summary>
        /// Manufacturer and model joined by one space, e.g. manufacturer M and model X1 give "M
        /// X1".
        /// </summary>
        public string DeviceFullName => $"{Android.OS.Build.Manufacturer} {Android.OS.Build.Model}";

        public string SystemVersion => Android.OS.Build.VERSION.Release;

        /// <summary>
        /// A missing service or no active network gives null, and null == true is false, so the
        /// answer is then false rather than an exception.
        /// </summary>
        public bool IsWiFiConnected() => GetActiveNetworkCapabilities()?.HasTransport(TransportType.Wifi) == true;

        /// <summary>
        /// Same null handling as IsWiFiConnected; true only when the active network declares the
        /// internet capability, whatever its transport.
        /// </summary>
        public bool IsNetworkAvailable() => GetActiveNetworkCapabilities()?.HasCapability(NetCapability.Internet) == true;

        public void BiometricAuthentication(Action onSuccess, Action onFailure)
        {
            // Replaces any pair left from an earlier call; AuthenticationSucceeded and
            // AuthenticationError read these fields.
            _onBiometricSuccess = onSuccess;
            _onBiometricFailure = onFailure;

            var promptInfo = new BiometricPrompt.PromptInfo.Builder()
                .SetTitle(Wording.BIOMETRIC_ANDROID_TITLE)
                .SetSubtitle(Wording.BIOMETRIC_ANDROID_SUBTITLE)
                .SetDescription(Wording.BIOMETRIC_ANDROID_DESCRIPTION)
                .SetNegativeButtonText(Wording.CANCEL)
                .Build();

            // BiometricPrompt needs a FragmentActivity, so the top activity must be one, or the
            // cast throws InvalidCastException; the handler is given this instance, which
            // implements the callback interface.
            var prompt = new BiometricPrompt((FragmentActivity)CurrentActivity, new FingerprintHandler(this));
            prompt.Authenticate(promptInfo);
        }

        /// <summary>
        /// Only the weak biometric class is checked; any result other than BiometricSuccess, such
        /// as no hardware or nothing enrolled, gives false.
        /// </summary>
        public bool IsLocalBiometricAuthenticationAvailable() =>
            BiometricManager.From(Context).CanAuthenticate(BiometricManager.Authenticators.BiometricWeak) == BiometricManager.BiometricSuccess;

        /// <summary>
        /// Runs the stored success action; with no earlier BiometricAuthentication call it does
        /// nothing.
        /// </summary>
        public void AuthenticationSucceeded() => _onBiometricSuccess?.Invoke();

        /// <summary>
        /// The prompt stays open after an unrecognized finger, so only success or an error ends it.
        /// </summary>
        public void FingerprintNotRecognized()
        {
        }

        /// <summary>
        /// The error code and message are not used: every error reported here runs the same stored
        /// failure action.
        /// </summary>
        public void AuthenticationError(AuthenticationErrorCodes errorCode, string humanReadableMessage) => _onBiometricFailure?.Invoke();

        public void OpenUrl(string url) => StartActivity(new Intent(Intent.ActionView, Uri.Parse(url)));

        /// <summary>
        /// The number goes into the tel: URI unchanged; ActionDial only fills in the dialer, and
        /// the user still places the call.
        /// </summary>
        public void OpenDialer(string number) => StartActivity(new Intent(Intent.ActionDial, Uri.Parse($"tel:{number}")));

        public void OpenSms(string number, string body)
        {
            // The smsto: URI addresses the recipient, and sms_body pre-fills the text in messaging
            // apps that read that extra.
            var intent = new Intent(Intent.ActionSendto, Uri.Parse($"smsto:{number}"));
            intent.PutExtra("sms_body", body);
            StartActivity(intent);
        }

        public void OpenEmail(string address, string title, string body)
        {
            // ActionSendto with a mailto: URI limits the choice to email apps; subject and body
            // travel as extras.
            var intent = new Intent(Intent.ActionSendto, Uri.Parse($"mailto:{address}"));
            intent.PutExtra(Intent.ExtraSubject, title);
            intent.PutExtra(Intent.ExtraText, body);
            StartActivity(intent);
        }

        public void OpenEmailApp()
        {
            // ActionMain with the email category opens an email app's main screen, not a new
            // message.
            var intent = new Intent(Intent.ActionMain);
            intent.AddCategory(Intent.CategoryAppEmail);
            StartActivity(intent);
        }

        public void RequestAppReview() => InAppReviewService.LaunchReview();

        public void RemoveNotifications() => NotificationManagerCompat.From(Context).CancelAll();

        public void TryGetCarrierName(out string carrierName)
        {
            // carrierName is null when the telephony service cannot be obtained; otherwise it is
            // the name the service reports.
            var telephonyManager = (TelephonyManager)Context.GetSystemService(Context.TelephonyService);
            carrierName = telephonyManager?.NetworkOperatorName;
        }

        public Task<ControlTheme> GetOperatingSystemThemeAsync()
        {
            // The mask keeps only the night bits: NightYes gives Dark, while NightNo and
            // NightUndefined both give Light. The value is read synchronously, so the task is
            // already complete.
            var nightMode = Context.Resources.Configuration.UiMode & UiMode.NightMask;
            return Task.FromResult(nightMode == UiMode.NightYes ? ControlTheme.Dark : ControlTheme.Light);
        }

        /// <summary>
        /// The system-wide dark theme exists from Android 10 (Q).
        /// </summary>
        public bool IsDarkModeSupportedBySystem() => Android.OS.Build.VERSION.SdkInt >= BuildVersionCodes.Q;

        public void HideKeyboard()
        {
            var activity = CurrentActivity;
            // With no focused view there is no window token to hide the keyboard for, so the
            // method returns without doing anything.
            var token = activity?.CurrentFocus?.WindowToken;
            if (token == null)
                return;

            var inputMethodManager = (InputMethodManager)activity.GetSystemService(Context.InputMethodService);
            inputMethodManager?.HideSoftInputFromWindow(token, HideSoftInputFlags.None);
        }

        /// <summary>
        /// The user's theme wins; without one the app follows the system.
        /// </summary>
        public void UpdateApplicationTheme()
        {
            AppCompatDelegate.DefaultNightMode = AppSettings.UserTheme switch
            {
                ControlTheme.Dark => AppCompatDelegate.ModeNightYes,
                ControlTheme.Light => AppCompatDelegate.ModeNightNo,
                _ => AppCompatDelegate.ModeNightFollowSystem
            };
        }

        public void GoToWiFiSettings() => StartActivity(new Intent(Settings.ActionWifiSettings));

        /// <summary>
        /// The token last handed to the app by Firebase (TelvilinMessagingService.OnNewToken).
        /// </summary>
        public Task<string> GetFirebaseToken() => Task.FromResult(AppSettings.FirebaseToken);

        /// <summary>
        /// The last entry of MainApplication.ViewList counts as the current view; an empty list or
        /// a view without a view model gives null.
        /// </summary>
        public Type GetCurrentViewModel() => MainApplication.ViewList.LastOrDefault()?.ViewModel?.GetType();

        /// <summary>
        /// Reports whether the user has left notifications on for this app, wrapped in an already
        /// completed task.
        /// </summary>
        public Task<bool> IsNotificationPermissionGranted() =>
            Task.FromResult(NotificationManagerCompat.From(Context).AreNotificationsEnabled());

        /// <summary>
        /// The package: URI sends the settings screen to this app's own details page.
        /// </summary>
        public void OpenAppSettings() =>
            StartActivity(new Intent(Settings.ActionApplicationDetailsSettings, Uri.Parse($"package:{Context.PackageName}")));

        /// <summary>
        /// Capabilities of the active network; both network checks treat a null result as no
        /// connection.
        /// </summary>
        private static NetworkCapabilities GetActiveNetworkCapabilities()
        {
            var connectivityManager = (ConnectivityManager)Context.GetSystemService(Context.ConnectivityService);
            return connectivityManager?.GetNetworkCapabilities(connectivityManager.ActiveNetwork);
        }

        private static void StartActivity(Intent intent)
        {
            // Android refuses to start an activity from a non-activity context without NewTask,
            // and every call here starts from the application context.
            intent.AddFlags(ActivityFlags.NewTask);
            Context.StartActivity(intent);
        }
    }
}
