/*
 * Contract for signing a client in and out, reading sign-in state and the client uuid,
 * regenerating that uuid, and updating notification status and string attributes.
 */
using RalbeFen.Core.Model.Analytics.UserProperties;
using RalbeFen.Core.ViewModel._base;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RalbeFen.Core.Sources.TelvilinAuthorization
{
    /// <summary>
    /// Client sign-in state and attributes for Telvilin.
    /// </summary>
    public interface ITelvilinAuthorizationSource
    {
        /// <summary>
        /// SignOut is synchronous, while SignIn is awaited and reports its outcome as a bool.
        /// </summary>
        public void SignOut();
        public Task<bool> SignIn(TelvilinUserProperties telvilinUserProperties, BaseViewModel actualViewModel);

        public bool IsClientSignedIn();

        public Task<bool> UpdateNotificationStatus(bool isEnabled);

        public string GetClientUuid();

        public Task UpdateClientAttributes(Dictionary<string, string> userAttributes);

        /// <summary>
        /// Returns a bool rather than the new uuid; the value itself is read with GetClientUuid.
        /// </summary>
        public bool RegenerateUuid();
    }
}
