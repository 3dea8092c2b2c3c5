/*
 * Declares sign-in, sign-out and user update operations for the client. SignOut and the client
 * uuid and signed-in checks are synchronous, while the calls that reach out are asynchronous.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.Services.TelvilinAuthorization
{
    public interface ITelvilinAuthorizationService
    {
        void SignOut();

        /// <summary>
        /// canReceivePush is a nullable bool that defaults to null, so callers can leave the push
        /// state unspecified.
        /// </summary>
        Task SignIn(BaseViewModel actualViewModel, bool? canReceivePush = null);

        Task UpdateNotificationStatus(bool isEnabled, BaseViewModel actualViewModel);

        string GetClientUuid();

        bool IsClientSignedIn();

        Task SignInNewUser(BaseViewModel welcomeScreenViewModel);

        Task UpdateUserAttributes(Dictionary<string, string> userAttributes,
            BaseViewModel actualViewModel);
    }
}
