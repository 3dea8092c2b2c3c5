/*
 * Runs the quick-login flows: requesting an SMS code, logging in with that code, and auto-login
 * from an identity token. Both login paths end in MakeAutoLogin, which exchanges a state and a
 * code through the authentication source and passes the result to GetBasicContractAndSaveUser.
 * That step fetches customer information and stores the user, and only then sends analytics and
 * sets the Firebase client id, because those steps read the repository's active user after the
 * save. A state string links each request to the later code exchange.
 */
using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Model;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.QuickLogin;
using RalbeFen.Core.Model.UserAccess;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Services.Connections;
using RalbeFen.Core.Services.Customer;
using RalbeFen.Core.Sources.Authentication;
using RalbeFen.Core.Sources.Users;
using RalbeFen.Core.Utils.GuidUtils;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.Sources.QuickLogin
{
    public class QuickLoginSource : IQuickLoginSource
    {
        private readonly IGuid _guid;
        private readonly IUserRepository _userRepository;
        private readonly IFirebaseSource _firebaseSource;
        private readonly IConnectionService _connectionService;
        private readonly ILoginAnalyticsService _analyticsService;
        private readonly IAuthenticationSource _authenticationSource;
        private readonly IQuickLoginCustomerService _customerService;

        public QuickLoginSource(
            IConnectionService connectionService,
            IGuid guid,
            IUserRepository userRepository,
            IFirebaseSource firebaseSource,
            ILoginAnalyticsService analyticsService,
            IAuthenticationSource authenticationSource,
            IQuickLoginCustomerService customerService)
        {
            _guid = guid;
            _userRepository = userRepository;
            _firebaseSource = firebaseSource;
            _customerService = customerService;
            _analyticsService = analyticsService;
            _connectionService = connectionService;
            _authenticationSource = authenticationSource;
        }

        /// <summary>
        /// A missing state is replaced with a fresh GUID, and the result pairs the server's SMS
        /// index and state with the msisdn that was asked for.
        /// </summary>
        public async Task<SmsAuthorizeResponse> AuthorizeBySms(string msisdn, string state, BaseViewModel actualViewModel)
        {
            if (string.IsNullOrEmpty(state))
            {
                state = _guid.NewGuid().ToString();
            }

            var response = await _connectionService.Request((apiClient, cancellationToken) => apiClient.Auth.AskForSms(msisdn, state, cancellationToken), actualViewModel, false, HttpStatusCode.Unauthorized);
            return new SmsAuthorizeResponse(response.Data.SmsIndex, response.Data.State,msisdn);
        }

        public async Task AutoLoginNewUser(BaseViewModel actualViewModel, string encryptedMsisdn = null)
        {
            // This fresh state goes with the identity token to get a code, but the login then uses
            // the state from the response, not this local one.
            var state = _guid.NewGuid().ToString();
            var identityToken = await GetIdentityTokenResponse(actualViewModel, encryptedMsisdn);
            var response = await _connectionService.Request((apiClient, cancellationToken) => apiClient.Auth.GetAutoLoginCode(identityToken.IdentityToken, state, cancellationToken), actualViewModel, false, HttpStatusCode.Unauthorized);
            await MakeAutoLogin(actualViewModel, response.Data.State, response.Data.Code);
        }

        public Task LoginBySms(BaseViewModel actualViewModel, string state, string code) =>
            MakeAutoLogin(actualViewModel, state, code);

        /// <summary>
        /// Returns true when the active user has an email or an external registration was started.
        /// Otherwise it falls back to HasMissingLogin, and with no active user it returns false.
        /// For example, an empty email, no external registration and HasMissingLogin set to true
        /// give true.
        /// </summary>
        public bool HasRegisteredFullLoginAccount()
        {
            if (string.IsNullOrEmpty(_userRepository.ActiveUser?.Email)
                && !AppHistory.HasInitiatedExternalRegistration)
            {
                return _userRepository.ActiveUser?.HasMissingLogin ?? false;
            }

            return true;
        }

        private async Task MakeAutoLogin(BaseViewModel actualViewModel, string state, string code)
        {
            var (msisdn, userAccessInfo) = await _authenticationSource.AutoLogin(actualViewModel, state, code);
            await GetBasicContractAndSaveUser(userAccessInfo, actualViewModel, msisdn);
        }

        private async Task GetBasicContractAndSaveUser(UserAccessInfo userAccessInfo, BaseViewModel actualViewModel, string msisdn)
        {
            var customerInformation = await _customerService.GetCustomerInfo(msisdn, actualViewModel);

            // The customer id is copied from the fetched CimId only when auth info exists;
            // otherwise userAccessInfo is saved unchanged.
            if (userAccessInfo?.AuthInfo != null)
            {
                userAccessInfo.AuthInfo.CustomerId = customerInformation.CimId;
            }

            await _userRepository.SaveQuickLoginUser(userAccessInfo, customerInformation);

            // These calls run after SaveQuickLoginUser because the analytics and Firebase steps
            // read _userRepository.ActiveUser.
            SendAutoLoginSuccessAnalytics(actualViewModel);
            _firebaseSource.CreateAndSetFirebaseClientId(_userRepository.ActiveUser);
            _analyticsService.BuildAndSendQuickLoginAnalyticUserInfo(_userRepository.ActiveUser);
        }

        private void SendAutoLoginSuccessAnalytics(BaseViewModel actualViewModel)
        {
            // The login-success event carries one parameter, "yes" or "no", taken from
            // HasRegisteredFullLoginAccount at the moment of sending.
            var parameters = new Dictionary<string, string>
            {
                {
                    "hasRegisteredAccount", HasRegisteredFullLoginAccount() ? "yes" : "no"
                }
            };
            _analyticsService.SendLoginAttemptStatistics(actualViewModel.AnalyticsViewName, LoginType.AUTO, "loginSuccess", parameters);
        }

        /// <summary>
        /// Only the Data part of the identity token response is returned.
        /// </summary>
        private async Task<IdentityTokenResponse> GetIdentityTokenResponse(BaseViewModel actualViewModel, string encryptedMsisdn) =>
            (await _connectionService.Request((apiClient, cancellationToken) => apiClient.Auth.GetIdentityTokenV2(cancellationToken), actualViewModel, true, HttpStatusCode.Unauthorized)).Data;
    }
}
