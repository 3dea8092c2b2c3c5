/*
 * Exposes device and operating system facilities to shared code. These cover the app version and
 * build, device identity and type, and network state. Local authentication reports through success
 * and failure callbacks. It can launch the URL, dialer, SMS and email apps and show app review
 * prompts. It also removes notifications, reads the carrier name, queries the system theme and
 * hides the keyboard.
 */
using System;
using System.Threading.Tasks;
using RalbeFen.Core.Enums;

namespace RalbeFen.Core.Utils.Interfaces
{

    public interface IPlatformUtils
    {
        Version Version { get; }

        int Build { get; }

        string DeviceId { get; }

        DeviceType DeviceType { get; }

        string DeviceName { get; }

        string DeviceFullName { get; }

        string SystemVersion { get; }

        bool IsWiFiConnected();

        bool IsNetworkAvailable();

        void Authenticate(Action onSuccess, Action onFailure);

        bool IsLocalAuthAvailable();

        void OpenUrl(string url);

        void OpenDialer(string number);

        void OpenSms(string number, string body);

        void OpenEmail(string address, string title, string body);

        void RequestAppReview();

        void RequestAppReviewTest();

        void RemoveNotifications();

        /// <summary>
        /// The carrier name comes back through an out parameter rather than a return value.
        /// </summary>
        void TryGetCarrierName(out string carrierName);

        void OpenEmailApp();

        Task<ControlTheme> GetOperatingSystemThemeAsync();

        bool IsDarkModeSupportedBySystem();
        void HideKeyboard();
    }
}
