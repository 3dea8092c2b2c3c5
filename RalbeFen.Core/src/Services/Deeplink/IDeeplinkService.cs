/*
 * Declares the deeplink handling contract. A link can be handled at once, or stored and handled
 * later, with separate entry points for logged-out and auto-logged users. Parsing helpers resolve
 * a DeeplinkTarget or a change-account context from an optional DeeplinkProtocol. Checks test
 * whether a notification's action type and value form an executable, message-details or
 * special-offer link.
 */
using System.Threading.Tasks;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Deeplink;
using RalbeFen.Core.Model.Notifications;

namespace RalbeFen.Core.Services.Deeplink
{
    public interface IDeeplinkService
    {
        /// <summary>
        /// An omitted argument passes an empty string.
        /// </summary>
        Task Handle(string deeplink = "");

        void StoreDeeplink(string deeplink);
        Task HandleStoredDeeplinkAndSetAsRead();
        bool IsMessageDetailsDeeplinkFromNotificationItem(NotificationActionType notificationActionType, string actionValue);
        Task HandleForNotLoggedUser();
        Task HandleDeeplinkForAutoLogged();
        bool HasPushLight();
        string GetStoredDeeplink();
        void ClearStoredDeeplink();
        bool CanExecuteDeeplink(NotificationActionType notificationActionType, string actionValue);
        DeeplinkTarget GetTargetFromDeeplink(DeeplinkProtocol deeplinkProtocol = null);
        Task<(ChangeAccountContext type, string contract)> GetChangeAccountContextType(DeeplinkProtocol deeplinkProtocol = null);
        Task<bool> TryChangeUserContext(ChangeAccountContext changeAccountContextType, string email, DeeplinkProtocol deeplinkProtocol = null);
        bool CanHandleDeeplink(string deeplink);
        bool IsDeeplinkToSpecialTelvilinOffer(NotificationActionType notificationActionType, string actionValue);
        string GetConsentDetailsId();
    }
}
