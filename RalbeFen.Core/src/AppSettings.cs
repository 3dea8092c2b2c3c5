/*
 * Typed access to persistent app preferences. Every access goes through LoadObject or SaveObject,
 * which resolve ISettings from the MvvmCross container on each call, so none of these properties
 * can be used before the settings plugin is registered. The per-permission skip flags share the
 * same store under prefixed keys, and ClearAppSettings wipes everything at once.
 */
using Cheesebaron.MvxPlugins.Settings.Interfaces;
using MvvmCross;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Payment.PaymentMethod;
using RalbeFen.Core.Utils;
using RalbeFen.Utils.Enums;

namespace RalbeFen.Core
{
    /// <summary>
    /// Settings kept on the device through the settings plugin; each property reads and writes the
    /// key named after it and gives its default when nothing is stored.
    /// </summary>
    public static class AppSettings
    {
        /// <summary>
        /// Produces the prefix SkipPermissionsManager. so that flag keys stay apart from the
        /// property keys below. For example, the permission name Camera is stored under
        /// SkipPermissionsManager.Camera.
        /// </summary>
        private const string SKIP_PERMISSIONS_MANAGER_PREFIX = nameof(SkipPermissionsManager) + ".";

        /// <summary>
        /// Resolved on every access instead of cached, so the next read or write picks up a
        /// replaced registration.
        /// </summary>
        private static ISettings Settings => Mvx.IoCProvider.Resolve<ISettings>();

        public static string FirebaseClientId
        {
            // Keys come from nameof, so renaming a property changes its key and any previously
            // stored value is no longer found.
            get => LoadObject<string>(nameof(FirebaseClientId), null);
            set => SaveObject(nameof(FirebaseClientId), value);
        }

        public static string FirebaseToken
        {
            get => LoadObject<string>(nameof(FirebaseToken), null);
            set => SaveObject(nameof(FirebaseToken), value);
        }

        public static bool IsNotifications
        {
            // Defaults to true, unlike the other flags, so notifications read as on until false is
            // saved.
            get => LoadObject<bool>(nameof(IsNotifications), true);
            set => SaveObject(nameof(IsNotifications), value);
        }

        public static ControlTheme OperatingSystemTheme
        {
            get => LoadObject<ControlTheme>(nameof(OperatingSystemTheme), ControlTheme.Light);
            set => SaveObject(nameof(OperatingSystemTheme), value);
        }

        public static ControlTheme? UserTheme
        {
            // Nullable: null means no stored choice, as distinct from any stored theme.
            get => LoadObject<ControlTheme?>(nameof(UserTheme), null);
            set => SaveObject(nameof(UserTheme), value);
        }

        public static bool CollectAnalyticsData
        {
            // Defaults to false, so analytics collection reads as off until true is saved.
            get => LoadObject(nameof(CollectAnalyticsData), false);
            set => SaveObject(nameof(CollectAnalyticsData), value);
        }

        public static bool IsAppLockSet
        {
            get => LoadObject(nameof(IsAppLockSet), false);
            set => SaveObject(nameof(IsAppLockSet), value);
        }

        public static ApiServerScenario ApiServerScenario
        {
            // Read by App.SetupApiConfiguration at startup; without a stored value the app uses
            // Production.
            get => LoadObject<ApiServerScenario>(nameof(ApiServerScenario), ApiServerScenario.Production);
            set => SaveObject(nameof(ApiServerScenario), value);
        }

        public static PresentationMedia NewInvoiceSettingsMediaType
        {
            get => LoadObject<PresentationMedia>(nameof(NewInvoiceSettingsMediaType), PresentationMedia.Unknown);
            set => SaveObject(nameof(NewInvoiceSettingsMediaType), value);
        }

        public static string PaymentConfirmationEmail
        {
            get => LoadObject<string>(nameof(PaymentConfirmationEmail), null);
            set => SaveObject(nameof(PaymentConfirmationEmail), value);
        }

        public static bool IsLockScreenAdvertised
        {
            get => LoadObject(nameof(IsLockScreenAdvertised), false);
            set => SaveObject(nameof(IsLockScreenAdvertised), value);
        }

        public static string NewInvoiceSettingsEmail
        {
            get => LoadObject<string>(nameof(NewInvoiceSettingsEmail), null);
            set => SaveObject(nameof(NewInvoiceSettingsEmail), value);
        }

        public static string InvoiceSettingsEmail
        {
            get => LoadObject<string>(nameof(InvoiceSettingsEmail), null);
            set => SaveObject(nameof(InvoiceSettingsEmail), value);
        }

        public static string HashedMsisdn
        {
            get => LoadObject<string>(nameof(HashedMsisdn), null);
            set => SaveObject(nameof(HashedMsisdn), value);
        }

        public static string HashedEmail
        {
            get => LoadObject<string>(nameof(HashedEmail), null);
            set => SaveObject(nameof(HashedEmail), value);
        }

        public static string AppLockPIN
        {
            get => LoadObject<string>(nameof(AppLockPIN), null);
            set => SaveObject(nameof(AppLockPIN), value);
        }

        public static string Salt
        {
            get => LoadObject<string>(nameof(Salt), null);
            set => SaveObject(nameof(Salt), value);
        }

        public static string Language
        {
            get => LoadObject<string>(nameof(Language), null);
            set => SaveObject(nameof(Language), value);
        }

        public static bool IsClientSegmentSend
        {
            get => LoadObject(nameof(IsClientSegmentSend), false);
            set => SaveObject(nameof(IsClientSegmentSend), value);
        }

        public static bool HasAppLockSend
        {
            get => LoadObject(nameof(HasAppLockSend), false);
            set => SaveObject(nameof(HasAppLockSend), value);
        }

        public static string EncryptedPubK
        {
            get => LoadObject<string>(nameof(EncryptedPubK), null);
            set => SaveObject(nameof(EncryptedPubK), value);
        }

        public static string EncryptedPrivK
        {
            get => LoadObject<string>(nameof(EncryptedPrivK), null);
            set => SaveObject(nameof(EncryptedPrivK), value);
        }

        public static string CacheKeyToRemove
        {
            get => LoadObject<string>(nameof(CacheKeyToRemove), null);
            set => SaveObject(nameof(CacheKeyToRemove), value);
        }

        public static PaymentMethodType LastUsedPaymentMethod
        {
            // None until a payment method has been saved.
            get => LoadObject<PaymentMethodType>(nameof(LastUsedPaymentMethod), PaymentMethodType.None);
            set => SaveObject(nameof(LastUsedPaymentMethod), value);
        }

        public static bool IsAdvertismentID
        {
            get => LoadObject(nameof(IsAdvertismentID), false);
            set => SaveObject(nameof(IsAdvertismentID), value);
        }

        /// <summary>
        /// Per permission type name: true once the user chose not to be asked again.
        /// </summary>
        public static SkipPermissionsFlags SkipPermissionsManager { get; } = new();

        /// <summary>
        /// Public, so other code can use keys of its own. The given default is returned when the
        /// key has never been saved.
        /// </summary>
        public static T LoadObject<T>(string key, T defaultValue)
        {
            return Settings.GetValue(key, defaultValue);
        }

        public static void SaveObject<T>(string key, T value)
        {
            Settings.AddOrUpdateValue(key, value);
        }

        /// <summary>
        /// Clears every key, including the permission skip flags and the stored API scenario, which
        /// then falls back to Production at the next startup.
        /// </summary>
        public static void ClearAppSettings()
        {
            Settings.ClearAllValues();
        }

        /// <summary>
        /// An indexer over string names, so any permission name becomes a key without declaring a
        /// property for it. Names never saved read as false.
        /// </summary>
        public class SkipPermissionsFlags
        {
            public bool this[string permissionName]
            {
                get => LoadObject(SKIP_PERMISSIONS_MANAGER_PREFIX + permissionName, false);
                set => SaveObject(SKIP_PERMISSIONS_MANAGER_PREFIX + permissionName, value);
            }
        }
    }
}
