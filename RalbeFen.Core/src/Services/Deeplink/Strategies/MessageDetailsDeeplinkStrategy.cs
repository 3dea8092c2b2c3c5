/*
 * Resolves a deeplink to one message: reads the "hashId" parameter, asks the notification service
 * for the matching notification, and opens the message details screen with that NotificationItem.
 * A missing parameter or an unknown hash ends the handler without navigating and without an error.
 */
using System.Threading.Tasks;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Deeplink;
using RalbeFen.Core.Model.Deeplink.Targets;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Model.Notifications;
using RalbeFen.Core.Services.Notifications;
using RalbeFen.Core.Utils.Navigation;
using RalbeFen.Core.ViewModel.Messages;

namespace RalbeFen.Core.Services.Deeplink.Strategies
{
    /// <inheritdoc />
    public class MessageDetailsDeeplinkStrategy : IDeeplinkStrategy<MessageDetailsDeeplinkTarget>
    {
        /// <inheritdoc />
        public BaseDeeplinkTarget SupportedTarget => DeeplinkConst.MessageDetailsDeeplinkTarget;

        private readonly IMoNavigationService _navigationService;
        private readonly INotificationService _notificationService;

        public MessageDetailsDeeplinkStrategy(IMoNavigationService navigationService, INotificationService notificationService)
        {
            _navigationService = navigationService;
            _notificationService = notificationService;
        }

        /// <inheritdoc />
        public async Task Handle(IDeeplinkProtocol deeplinkProtocol, bool forceMainPresentationChange)
        {
            // A null dictionary and a missing key both return early, so the indexer on the next
            // line can never throw KeyNotFoundException.
            if (deeplinkProtocol.Parameters == null || !deeplinkProtocol.Parameters.ContainsKey("hashId")) return;

            var notification = await _notificationService.GetNotificationByHashId(deeplinkProtocol.Parameters["hashId"]);

            // A null lookup result (no notification for that hash) is dropped silently, so the
            // user stays where they are.
            if (notification != null)
                await _navigationService.Navigate<MessagesDetailsViewModel, NotificationItem>(notification);
        }
    }
}
