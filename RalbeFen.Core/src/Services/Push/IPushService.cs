/*
 * Contract for push registration around Firebase tokens: every async member takes the calling
 * BaseViewModel, and CanRegisterToMsPushForActiveUser is the only synchronous check.
 */
using System.Threading.Tasks;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.Services.Push
{
    public interface IPushService
    {
        Task SignInToTelvilinAndRegisterFirebaseToken(BaseViewModel actualViewModel);
        Task SetNotificationStatus(bool isEnabled, BaseViewModel actualViewModel);
        Task MergePushAllowedStatuses(BaseViewModel actualViewModel);
        Task UnregisterCurrentFirebaseToken(BaseViewModel actualViewModel);
        Task UnregisterRemoteFirebaseToken(string terminalName, BaseViewModel actualViewModel);
        bool CanRegisterToMsPushForActiveUser();
        /// <summary>
        /// Both tokens default to empty strings, so callers that omit them pass empty text rather
        /// than null.
        /// </summary>
        Task RegisterFirebaseTokenIfNotificationsAllowed(BaseViewModel actualViewModel, string newFirebaseToken = "", string oldFirebaseToken = "");
    }
}
