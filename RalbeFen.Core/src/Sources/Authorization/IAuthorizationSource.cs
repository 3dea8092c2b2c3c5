/*
 * Declares SMS authorization: sending an authorization SMS for a state, authorizing with the
 * received code and state, and changing the SMS authorization status. shouldRefreshToken defaults
 * to false.
 */
using System.Threading.Tasks;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Model;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.Sources.Authorization
{
    public interface IAuthorizationSource
    {
        Task AuthorizeBySms(string authorizationCode, string state, BaseViewModel actualViewModel);

        Task<SendAuthorizationSmsResponse> SendAuthorizationSms(string state, BaseViewModel actualViewModel);

        Task ChangeAuthorizationBySmsStatus(SMSAuthorizationStatus status, BaseViewModel actualViewModel, bool shouldRefreshToken = false);
    }
}
