/*
 * Wraps the authentication endpoints and keeps local user state in step with them. Remote calls go
 * through the connection service with the current view model and Unauthorized as the status that
 * triggers a token refresh. The two login calls are the exception and ask for no refresh. Login
 * flows store the returned token in the token service and then fetch auth info. Logout removes
 * users from the database, tears down the session when the active user is the one leaving, and
 * picks the next screen from how many users remain.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using RalbeFen.Api.Online;
using RalbeFen.Api.Online.Model.Authentication;
using RalbeFen.Api.Online.Model;
using RalbeFen.Core.Exceptions.AppExceptions;
using RalbeFen.Core.Model.Authentication;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.UserAccess;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Services.Connections;
using RalbeFen.Core.Services.TelvilinAuthorization;
using RalbeFen.Core.Services.Token;
using RalbeFen.Core.Sources.Users;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.Utils.Interfaces;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.ChangeAccount.Items;
using RalbeFen.Core.Enums;

namespace RalbeFen.Core.Sources.Authentication;

public class AuthenticationSource : IAuthenticationSource
{
    private const string CUSTOMER_CODE_TYPE = "customerAuthenticationCode";
    private const string MIGRATION_SOURCE = "MIGRATION";
    private const string ACTIVE_STATUS = "ACTIVE";
    
    private readonly IDataBase _dataBase;
    private readonly IUserRepository _userRepository;
    private readonly IAnalyticsService _analyticsService;
    private readonly IConnectionService _connectionService;
    private readonly ITelvilinAuthorizationService _telvilinAuthorizationService;
    private readonly IUserTokenService _userTokenService;

    public AuthenticationSource(
        IDataBase dataBase,
        IUserRepository userRepository,
        IAnalyticsService analyticsService,
        IConnectionService connectionService,
        ITelvilinAuthorizationService telvilinAuthorizationService,
        IUserTokenService userTokenService)
    {
        _dataBase = dataBase;
        _userRepository = userRepository;
        _analyticsService = analyticsService;
        _connectionService = connectionService;
        _telvilinAuthorizationService = telvilinAuthorizationService;
        _userTokenService = userTokenService;
    }

    public async Task<CustomerCode> AddCustomerCode(
        string customerId,
        string customerCodeValue,
        BaseViewModel actualViewModel)
    {
        var request = CreateChangeCustomerCodeRequest(customerCodeValue);

        var customerCode = await _connectionService.Request(
            (apiClient, cancellationToken) => apiClient.AuthenticationRequest.AddCustomerCode(customerId, request, cancellationToken),
            actualViewModel,
            shouldRefreshToken: true,
            HttpStatusCode.Unauthorized);

        // A null response gives null. Otherwise the id and value are copied from the returned
        // data.
        return customerCode is null
            ? null
            : new CustomerCode(customerCode.Data.Id, customerCode.Data.Value);
    }

    public async Task<(string, UserAccessInfo)> AutoLogin(BaseViewModel actualViewModel, string state, string code)
    {
        // No token refresh is requested here, because this call is the one that produces the
        // token.
        var apiModel = await _connectionService.Request(
            (apiClient, cancellationToken) => apiClient.Auth.AutoLogin(state, code, cancellationToken),
            actualViewModel,
            shouldRefreshToken: false,
            HttpStatusCode.Unauthorized);
        var token = apiModel.Data;
        // The token is stored before the auth-info request below is made.
        _userTokenService.Token = token;

        var authInfo = (await _connectionService.Request(
            (apiClient, cancellationToken) => apiClient.Auth.GetAuthInfo(cancellationToken),
            actualViewModel,
            shouldRefreshToken: true,
            statusForRefreshToken: HttpStatusCode.Unauthorized)).Data;

        // The phone number is taken from the product id in the auth info, not from the login
        // response.
        var msisdn = StringHelpers.ExtractMsisdnFromPreformattedString(authInfo.ProductId);
        var userAccessInfo = new UserAccessInfo(authInfo, token);

        return (msisdn, userAccessInfo);
    }

    public async Task GetAndUpdateAuthInfo(BaseViewModel actualViewModel)
    {
        // If the server returns no customer id, this throws before any user field changes.
        var authInfo = await GetAuthInfoOrThrowException(actualViewModel);
        
        // A representative keeps the customer id already on the user, and only other users take it
        // from the server. Scope and SMS status are overwritten for every user, and then the user
        // is saved. An active user is required.
        if (!_userRepository.ActiveUser.IsRepresentative)
        {
            _userRepository.ActiveUser.CustomerId = authInfo.CustomerId;
        }
        
        _userRepository.ActiveUser.Scope = authInfo.Scope;
        _userRepository.ActiveUser.SMSAuthorizationStatus = authInfo.SMSAuthorizationStatus; 
        await _userRepository.SaveChangesForUser(_userRepository.ActiveUser);
    }

    public async Task<AuthInfo> GetAuthInfoOrThrowException(BaseViewModel actualViewModel)
    {
        var authInfo = await GetAuthInfo(actualViewModel);

        // The null-conditional covers both a missing auth info and an empty customer id. Either
        // case throws with the property name "CustomerId".
        if (string.IsNullOrEmpty(authInfo?.CustomerId))
        {
            throw new IncompleteAuthInfoException(nameof(authInfo.CustomerId));
        }

        return authInfo;
    }

    public async Task<AuthInfo> GetAuthInfo(BaseViewModel actualViewModel)
    {
        return (await _connectionService.Request(
                (apiClient, cancellationToken) => apiClient.Auth.GetAuthInfo(cancellationToken),
                actualViewModel,
                shouldRefreshToken: true,
                statusForRefreshToken: HttpStatusCode.Unauthorized))
            .Data;
    }

    public async Task<TargetAfterLogout> LogoutUser(
        int userId,
        LogoutReason logoutReason,
        TargetAfterLogout targetAfterLogout = TargetAfterLogout.BackView)
    {
        // This is captured before anything is removed, because the teardown below clears
        // ActiveUser.
        var isClosingCurrentUserSession = _userRepository.ActiveUser?.Id == userId;

        var allUsers = await _dataBase.ReadTable<User>();
        var userToLogout = allUsers.FirstOrDefault(u => u.Id == userId);
        // An unknown id removes nothing. It leads to the change-account screen, or to the login
        // screen if no users are stored.
        if (userToLogout is null)
        {
            return GetTargetAfterLogout(allUsers, TargetAfterLogout.NewChangeAccountView);
        }
        
        await _userRepository.RemoveUser(userToLogout);
        // The user is also dropped from the in-memory list, so the remaining-users check below
        // sees the current count.
        allUsers.Remove(userToLogout);
        
        _analyticsService.TrackInfo("userLoggedOff", new Dictionary<string, string> { { "reason", logoutReason.ToString() } });

        if (!isClosingCurrentUserSession)
        {
            // Logging out another user keeps the caller's target while someone remains. It falls
            // back to the login view when the list is empty.
            return GetTargetAfterLogout(allUsers, targetAfterLogout);
        }

        // Teardown for the current session: sign out of Telvilin, cancel pending requests, blank
        // the tokens, then clear ActiveUser, so no request started afterwards can reuse the old
        // token.
        _telvilinAuthorizationService.SignOut();

        _connectionService.CancelAllRequests();

        _userTokenService.Token = new AccessTokenResponse { AccessToken = string.Empty, RefreshToken = string.Empty };

        _userRepository.ActiveUser = null;

        // After the current session closes, the change-account screen is chosen if anyone is left,
        // otherwise the login view.
        return GetTargetAfterLogout(allUsers, TargetAfterLogout.NewChangeAccountView);
    }

    public Task<Unit> RecoverPassword(string email, BaseViewModel actualViewModel)
    {
        return _connectionService.Request(
            (apiClient, cancellationToken) => apiClient.Auth.RecoverPassword(email, cancellationToken),
            actualViewModel,
            shouldRefreshToken: true,
            HttpStatusCode.Unauthorized);
    }

    /// <summary>
    /// Logs out each user in order and feeds each result in as the next call's target. The last
    /// result wins, and an empty sequence gives BackView. Example: active user A is logged out
    /// first and returns NewChangeAccountView because B is left. B is then no longer the active
    /// user, since ActiveUser is null, and no one remains after it, so the result is LoginView.
    /// </summary>
    public async Task<TargetAfterLogout> GetTargetAfterLogout(IEnumerable<UserToLogoutViewModel> usersToLogout, LogoutReason logoutReason)
    {
        var targetAfterLogout = TargetAfterLogout.BackView;

        foreach (var userToLogout in usersToLogout)
        {
            targetAfterLogout = await LogoutUser(userToLogout.UserId, logoutReason, targetAfterLogout);
        }

        return targetAfterLogout;
    }

    public async Task<CustomerCode> GetCustomerCode(string customerId, BaseViewModel actualViewModel)
    {
        // Only the first code in the returned list is used, and an empty list gives null.
        var customerCode = (await _connectionService.Request(
                (apiClient, cancellationToken) => apiClient.AuthenticationRequest.GetCustomerCode(customerId, cancellationToken),
                actualViewModel,
                shouldRefreshToken: true,
                HttpStatusCode.Unauthorized)).Data
            .FirstOrDefault();
            
        return customerCode is null
            ? null
            : new CustomerCode(customerCode.Id, customerCode.Value);
    }

    public async Task<UserAccessInfo> LogInWithLoginPassword(string login, string password, string phoneModel, BaseViewModel actualViewModel)
    {
        // As in AutoLogin, no refresh is requested for the login call. The token is stored, and
        // the auth info fetched next must contain a customer id, otherwise
        // IncompleteAuthInfoException propagates to the caller.
        var apiModel = await _connectionService.Request(
            (apiClient, cancellationToken) => apiClient.Auth.Login(login, password, phoneModel, cancellationToken),
            actualViewModel,
            shouldRefreshToken: false,
            HttpStatusCode.Unauthorized);

        var token = apiModel.Data;
        _userTokenService.Token = token;

        var authInfo = await GetAuthInfoOrThrowException(actualViewModel);

        var userAccessInfo = new UserAccessInfo(
            authInfo,
            token);

        return userAccessInfo;
    }

    public async Task ModifyCustomerCode(string customerId, CustomerCode customerCode, BaseViewModel actualViewModel)
    {
        // Uses the same request shape as AddCustomerCode. The code's id selects which entry
        // changes, and only its value goes into the body.
        var request = CreateChangeCustomerCodeRequest(customerCode.Value);

        await _connectionService.Request(
            (apiClient, cancellationToken) => apiClient.AuthenticationRequest.ModifyCustomerCode(customerId, customerCode.Id, request, cancellationToken),
            actualViewModel,
            shouldRefreshToken: true,
            HttpStatusCode.Unauthorized);
    }

    /// <summary>
    /// Builds the request with fixed values: preferred, active status, migration source and the
    /// customer-code type. Only the value varies.
    /// </summary>
    private static ChangeCustomerCodeRequest CreateChangeCustomerCodeRequest(string customerCodeValue)
    {
        var request = new ChangeCustomerCodeRequest()
        {
            Preferred = true,
            Status = ACTIVE_STATUS,
            Source = MIGRATION_SOURCE,
            Type = CUSTOMER_CODE_TYPE,
            Value = customerCodeValue
        };
        return request;
    }
    
    /// <summary>
    /// Any remaining user yields the given target, and an empty list leads to the login view.
    /// </summary>
    private static TargetAfterLogout GetTargetAfterLogout(IEnumerable<User> userList, TargetAfterLogout targetIfAnyUsers)
    {
        return userList.Any() ? targetIfAnyUsers : TargetAfterLogout.LoginView;
    }
}
