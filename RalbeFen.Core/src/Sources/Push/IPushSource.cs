/*
 * Contract for push token handling: registering a token from a request, and unregistering either
 * the current token or a remote one chosen by terminal name.
 */
using RalbeFen.Api.Online.Model.Push;
using RalbeFen.Core.ViewModel._base;
using System.Threading.Tasks;

namespace RalbeFen.Core.Sources.Push
{
    public interface IPushSource
    {
        Task UnregisterCurrentFirebaseToken(BaseViewModel actualViewModel);

        Task UnregisterRemoteFirebaseToken(string terminalName, BaseViewModel actualViewModel);
        Task RegisterFirebaseToken(RegistrationFirebaseTokenRequest registrationFirebaseTokenRequest,
            BaseViewModel actualViewModel);
    }
}
