/*
 * Asks the user for a runtime permission by first showing an in-app alert and only then triggering
 * the system request. AskForPermission checks the status through IPermissions and navigates to
 * PermissionAlertViewModel. The alert's first button runs FirstButtonAction, which makes the
 * system request. After the alert returns, the status is read again, and a permanent denial opens
 * the app's settings screen. Dismissing the alert any other way records a flag in
 * AppSettings.SkipPermissionsManager, keyed by the permission type name. Later non-forced calls
 * for that type then return the current status without showing anything.
 */
using Microsoft.Maui.ApplicationModel;
using MauiPermissions = Microsoft.Maui.ApplicationModel.Permissions;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Utils;
using RalbeFen.Core.Utils.Navigation;
using RalbeFen.Core.ViewModel.Alerts;

namespace RalbeFen.Core.Services.Permissions
{
    public class PermissionsService : IPermissionsService
    {
        private readonly IMoNavigationService _navigationService;
        private readonly IPermissions _permissions;
        private readonly IAppInfo _appInfo;

        public PermissionsService(
            IMoNavigationService navigationService,
            IPermissions permissions,
            IAppInfo appInfo)
        {
            _navigationService = navigationService;
            _permissions = permissions;
            _appInfo = appInfo;
        }

        public Task<PermissionStatus> AskForPermission<T>() where T : MauiPermissions.BasePermission, new() =>
            AskForPermission<T>(false);

        public Task<PermissionStatus> AskForPermissionWithForcingCustomAlert<T>() where T : MauiPermissions.BasePermission, new() =>
            AskForPermission<T>(true);

        public async Task<bool> CheckIfPermissionGranted<T>() where T : MauiPermissions.BasePermission, new() =>
            await _permissions.CheckStatusAsync<T>() == PermissionStatus.Granted;

        /// <summary>
        /// Steps run in this order: a Granted status returns before any UI appears, and the skip
        /// flag is honoured only when the alert is not forced. For example, with ContactsRead
        /// denied, the flag set and shouldForceAlert false, the method returns Denied and shows
        /// nothing.
        /// </summary>
        private async Task<PermissionStatus> AskForPermission<T>(bool shouldForceAlert) where T : MauiPermissions.BasePermission, new()
        {
            var initialStatus = await _permissions.CheckStatusAsync<T>();
            if (initialStatus == PermissionStatus.Granted)
                return initialStatus;

            if (AppSettings.SkipPermissionsManager[typeof(T).Name] && !shouldForceAlert)
                return initialStatus;

            // If the user does not take the first button, the status read before the alert is
            // returned unchanged.
            if (!await AskWithCustomAlert<T>())
                return initialStatus;

            // The status is read again because the system request ran inside the alert's button
            // action, and the navigation result reports only which button was clicked.
            var status = await _permissions.CheckStatusAsync<T>();

            // A Denied status together with no rationale is treated as permanent, so the only way
            // left to grant the permission is the system settings screen.
            if (CheckIfDeniedPermanently<T>(status))
                _appInfo.ShowSettingsUI();

            return status;
        }

        /// <summary>
        /// GetTextsForPermission runs before navigation, so an unsupported permission type throws
        /// here and no alert is shown.
        /// </summary>
        private async Task<bool> AskWithCustomAlert<T>() where T : MauiPermissions.BasePermission, new()
        {
            var (title, message) = GetTextsForPermission<T>();

            var result = await _navigationService.Navigate<PermissionAlertViewModel, AlertArgs, AlertResult>(
                new AlertArgs(
                    message,
                    GetAlertIcon<T>(),
                    alertTitle: title,
                    firstButtonText: Wording.PAGE_ACCESS_TO_PERMISSION_NEXT,
                    secondButtonText: Wording.PAGE_ACCESS_TO_PERMISSION_SKIP,
                    isCloseButtonVisible: true,
                    isFirstButtonVisible: true,
                    secondButtonAction: null,
                    isSecondButtonVisible: true,
                    firstButtonAction: FirstButtonAction<T>,
                    null,
                    string.Empty,
                    string.Empty,
                    Wording.PAGE_ACCESS_TO_PERMISSION_TITLE,
                    string.Empty));

            // The property pattern also rejects a null result, so a null result counts the same as
            // skipping.
            if (result is {IsFirstButtonClicked: true})
                return true;

            // Every outcome other than the first button, including closing the alert, sets the
            // flag, which suppresses the non-forced path for this type from then on.
            AppSettings.SkipPermissionsManager[typeof(T).Name] = true;
            return false;
        }

        /// <summary>
        /// Only ContactsRead gets its own icon; every other permission uses the generic info icon.
        /// </summary>
        private static AlertIcon GetAlertIcon<T>() where T : MauiPermissions.BasePermission, new() =>
            typeof(T) == typeof(MauiPermissions.ContactsRead) ? AlertIcon.PermissionContacts : AlertIcon.Info;

        /// <summary>
        /// Only contacts and the custom storage permission have alert texts; any other type throws
        /// NotSupportedException.
        /// </summary>
        private static (string, string) GetTextsForPermission<T>() where T : MauiPermissions.BasePermission, new() =>
            typeof(T) switch
            {
                Type t when t == typeof(MauiPermissions.ContactsRead) => (Wording.PAGE_ACCESS_TO_PERMISSION_CONTACTS_ALERT_TITLE, Wording.PAGE_ACCESS_TO_PERMISSION_CONTACTS_ALERT_MESSAGE),
                Type t when t == typeof(Model.Permissions.ReadWriteStoragePermission) => (Wording.PAGE_ACCESS_TO_PERMISSION_STORAGE_ALERT_TITLE, Wording.PAGE_ACCESS_TO_PERMISSION_STORAGE_ALERT_MESSAGE),
                _ => throw new NotSupportedException($"{typeof(T)} not supported yet")
            };

        /// <summary>
        /// Exceptions from the system request are logged and swallowed, so the alert flow still
        /// completes and the caller re-reads the status.
        /// </summary>
        private async Task FirstButtonAction<T>() where T : MauiPermissions.BasePermission, new()
        {
            try
            {
                await _permissions.RequestAsync<T>();
            }
            catch (Exception ex)
            {
                Log.Error(this, ex.Message, nameof(FirstButtonAction));
            }
        }

        private bool CheckIfDeniedPermanently<T>(PermissionStatus status) where T : MauiPermissions.BasePermission, new() =>
            !_permissions.ShouldShowRationale<T>() && status == PermissionStatus.Denied;
    }
}
