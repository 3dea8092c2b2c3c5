/*
 * Contract for SMS quick login: authorizing an msisdn with a state value, logging in with a state
 * and a code, auto-login of a new user with an optional encrypted msisdn, and a registered
 * full-login account check.
 */
using RalbeFen.Core.Model.QuickLogin;
using RalbeFen.Core.ViewModel._base;
using System.Threading.Tasks;

namespace RalbeFen.Core.Sources.QuickLogin
{
    public interface IQuickLoginSource
    {
        public Task<SmsAuthorizeResponse> AuthorizeBySms(string msisdn, string state, BaseViewModel actualViewModel);
        public Task AutoLoginNewUser(BaseViewModel actualViewModel, string encryptedMsisdn = null);
        public Task LoginBySms(BaseViewModel actualViewModel, string state, string code);
        /// <summary>
        /// The only synchronous member here and the only one without a view model.
        /// </summary>
        public bool HasRegisteredFullLoginAccount();

    }
}
