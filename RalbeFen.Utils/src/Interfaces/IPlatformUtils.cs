/*
 * Contract for device and OS services: version and device identity, network state, biometrics,
 * opening URLs, dialer, SMS and email, theme queries, keyboard, notifications, settings screens
 * and Firebase token lookup.
 */
using RalbeFen.Utils.Enums;

namespace RalbeFen.Utils.Interfaces;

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

    /// <summary>
    /// Reports the result through the onSuccess or onFailure callback instead of a return value.
    /// </summary>
    void BiometricAuthentication(Action onSuccess, Action onFailure);

    bool IsLocalBiometricAuthenticationAvailable();

    void OpenUrl(string url);

    void OpenDialer(string number);

    void OpenSms(string number, string body);

    void OpenEmail(string address, string title, string body);

    void RequestAppReview();

    void RemoveNotifications();

    /// <summary>
    /// Gives the carrier name through an out parameter, with no success flag returned.
    /// </summary>
    void TryGetCarrierName(out string carrierName);

    void OpenEmailApp();

    Task<ControlTheme> GetOperatingSystemThemeAsync();

    bool IsDarkModeSupportedBySystem();

    void HideKeyboard();

    void UpdateApplicationTheme();

    void GoToWiFiSettings();

    Task<string> GetFirebaseToken();

    Type GetCurrentViewModel();

    Task<bool> IsNotificationPermissionGranted();

    void OpenAppSettings();
}
