using System.Threading.Tasks;

namespace RalbeFen.Core.Services.Push
{
    /// <summary>
    /// Sends a Firebase token to Telvilin for push delivery.
    /// </summary>
    public interface ITelvilinPushHandler
    {
        /// <summary>
        /// A null enableNotifications leaves the notification setting unspecified in the call.
        /// </summary>
        Task RegisterFirebaseToken(string firebaseToken, bool? enableNotifications = null);
    }
}
