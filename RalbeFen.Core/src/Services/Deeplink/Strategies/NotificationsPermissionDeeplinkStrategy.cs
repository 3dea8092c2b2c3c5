/*
 * Opens the notification drawer alert screen every time this target is handled, with no checks and
 * no use of the deeplink's parameters.
 */
using System.Threading.Tasks;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Deeplink;
using RalbeFen.Core.Model.Deeplink.Targets;
using RalbeFen.Core.Utils.Navigation;
using RalbeFen.Core.ViewModel.Notification;

namespace RalbeFen.Core.Services.Deeplink.Strategies
{
    /// <inheritdoc />
    public class NotificationsPermissionDeeplinkStrategy : IDeeplinkStrategy<NotificationsPermissionDeeplinkTarget>
    {
        /// <inheritdoc />
        public BaseDeeplinkTarget SupportedTarget => DeeplinkConst.NotificationsPermissionDeeplinkTarget;

        private readonly IMoNavigationService _navigationService;

        public NotificationsPermissionDeeplinkStrategy(IMoNavigationService navigationService)
        {
            _navigationService = navigationService;
        }

        /// <inheritdoc />
        public Task Handle(IDeeplinkProtocol deeplinkProtocol, bool forceMainPresentationChange)
        {
            // The navigation task is returned rather than awaited, so the caller sees its
            // completion or failure directly.
            return _navigationService.Navigate<NotificationDrawerAlertViewModel>();
        }
    }
}
