/*
 * Sends an authorization SMS for a state, authorizes with the received code and that state, and
 * reads or changes the SMS authorization status.
 */
using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Model;
using RalbeFen.Core.ViewModel._base;
using System.Threading.Tasks;

namespace RalbeFen.Core.Services.Authorization
{
    public interface IAuthorizationService
    {
        Task<SendAuthorizationSmsResponse> SendAuthorizationSms(string state, BaseViewModel actualViewModel);
        Task AuthorizeBySms(string authorizationCode, string state, BaseViewModel actualViewModel);
        /// <summary>
        /// shouldRefreshToken defaults to false.
        /// </summary>
        Task ChangeAuthorizationBySmsStatus(SMSAuthorizationStatus status, BaseViewModel actualViewModel, bool shouldRefreshToken = false);
        SMSAuthorizationStatus GetSmsAuthorizationStatus();
        Task<bool> TryAuthorizeBySms();
    }
}
