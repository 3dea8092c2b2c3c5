/*
 * Contract for chat sign-in that fetches an authorization code and checks an id token, each with
 * the calling view model.
 */
using RalbeFen.Core.ViewModel._base;
using System.Threading.Tasks;

namespace RalbeFen.Core.Sources.Contacts
{
    public interface IChatSource
    {
        Task<string> GetAuthorizationCode(BaseViewModel actualViewModel);
        Task<bool> VerifyIdToken(string idToken, BaseViewModel chatViewModel);
    }
}
