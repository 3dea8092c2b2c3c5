/*
 * Shows the notification permission alert to users who have not granted push notifications, at
 * most once in each thirty-day window tracked in app history.
 */
using System;
using System.Threading.Tasks;
using RalbeFen.Core.Utils.Navigation;
using RalbeFen.Core.ViewModel.Notification;
using RalbeFen.Utils;
using RalbeFen.Utils.Interfaces;

namespace RalbeFen.Core.Services.Permissions
{
    public class PushPermissionService : IPushPermissionService
    {
        private const int DAYS_TO_NEXT_PERMISSION_CHECK = 30;

        private readonly IMoNavigationService _navigationService;
        private readonly IPlatformUtils _platformUtils;

        public PushPermissionService(IMoNavigationService navigationService, IPlatformUtils platformUtils)
        {
            _navigationService = navigationService;
            _platformUtils = platformUtils;
        }

        public async Task AskForPermission()
        {
            if (await _platformUtils.IsNotificationPermissionGranted())
                return;

            // The window is strictly more than 30 days: a check 31 days ago shows the alert again,
            // but one exactly 30 days ago does not.
            if (!AppHistory.LastPushPermissionCheckDate.HasValue ||
                (TimeProvider.Current.UtcNow - AppHistory.LastPushPermissionCheckDate.Value).TotalDays > DAYS_TO_NEXT_PERMISSION_CHECK)
            {
                // The date is stored before navigating, so a failed navigation still starts a new
                // window.
                AppHistory.LastPushPermissionCheckDate = TimeProvider.Current.UtcNow;
                await _navigationService.Navigate<NotificationDrawerAlertViewModel>();
            }
        }
    }
}
