/*
 * Contract for quick-login sessions: automatic login, SMS authorization followed by login with a
 * code, logout, removal of auto-login users, and reading or loading the user email.
 */
using System.Threading.Tasks;
using RalbeFen.Core.Model.QuickLogin;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.Services.QuickLogin
{
    public interface IQuickLoginService
    {
        Task AutoLoginNewUser(BaseViewModel actualViewModel, string encryptedMsisdn = null);
        Task LogOut();
        Task RemoveAutoLoginUsers();
        bool HasRegisteredFullLoginAccount();
        string GetUserEmail();
        Task<SmsAuthorizeResponse> AuthorizeBySms(BaseViewModel actualViewModel, string msisdn, string state = null);
        /// <summary>
        /// The state is optional for AuthorizeBySms but required here together with the code.
        /// </summary>
        Task LoginNewUserBySms(BaseViewModel actualViewModel, string state, string code);
        Task LoadAndSaveUserEmailIfMissing(string analyticsViewName, BaseViewModel actualViewModel);
    }
}
