/*
 * Handles SMS-based authorization for the active user: requesting an SMS, confirming it with the
 * received code, and switching the SMS authorization setting. Confirmation replaces the session
 * token. It then writes the new tokens, expiry times and scope onto the active user and saves it.
 * A status change is written to the user only after the server call returns. Every call goes
 * through the connection service with Unauthorized as the refresh trigger.
 */
using System.Net;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Errors;
using RalbeFen.Api.Online.Model;
using RalbeFen.Core.Exceptions.AppExceptions;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Services.Connections;
using RalbeFen.Core.Services.Token;
using RalbeFen.Core.Sources.Users;
using RalbeFen.Core.Utils.GuidUtils;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Utils;

namespace RalbeFen.Core.Sources.Authorization;

public class AuthorizationSource : IAuthorizationSource
{
    private readonly IGuid _guid;
    private readonly IUserTokenService _userTokenService;
    private readonly IUserRepository _userRepository;
    private readonly IAnalyticsService _analyticsService;
    private readonly IConnectionService _connectionService;

    public AuthorizationSource(
        IConnectionService connectionService,
        IAnalyticsService analyticsService,
        IUserRepository userRepository,
        IGuid guid,
        IUserTokenService userTokenService)
    {
        _guid = guid;
        _userTokenService = userTokenService;
        _userRepository = userRepository;
        _analyticsService = analyticsService;
        _connectionService = connectionService;
    }

    public async Task AuthorizeBySms(string authorizationCode, string state, BaseViewModel actualViewModel)
    {
        try
        {
            var token = (await _connectionService.Request(
                    (apiClient, cancellationToken) => apiClient.Auth.AuthorizeBySms(authorizationCode, state, cancellationToken),
                    actualViewModel, 
                    shouldRefreshToken: true,
                    HttpStatusCode.Unauthorized))
                .Data;

            // The token service is updated first, then the stored copy on the user.
            _userTokenService.Token = token;
            // Expiry values arrive as strings of seconds, so "300" gives an expiry five minutes
            // from now. A non-numeric value throws FormatException, which the catch below does not
            // handle.
            var expiresInSeconds = int.Parse(token.ExpiresInSeconds);
            var refreshExpiresInSeconds = int.Parse(token.RefreshExpiresInSeconds);
            _userRepository.ActiveUser.Token = token.AccessToken;
            _userRepository.ActiveUser.RefreshToken = token.RefreshToken;
            _userRepository.ActiveUser.ExpireTime = TimeProvider.Current.Now.AddSeconds(expiresInSeconds);
            _userRepository.ActiveUser.RefreshExpireTime = TimeProvider.Current.Now.AddSeconds(refreshExpiresInSeconds);
            _userRepository.ActiveUser.Scope = token.Scope;

            await _userRepository.SaveChangesForUser(_userRepository.ActiveUser);
        }
        catch (ApiResponseException apiResponseException)
        {
            // Only Bad Request is translated. It is tracked under the view's analytics name and
            // rethrown as AuthorizeBySmsException wrapping the original. Other API errors
            // propagate unchanged.
            if (apiResponseException.Error != HttpStatusCode.BadRequest)
            {
                throw;
            }
            
            _analyticsService.TrackApiException(apiResponseException, actualViewModel.AnalyticsViewName);
            throw new AuthorizeBySmsException(apiResponseException);
        }
    }

    public async Task<SendAuthorizationSmsResponse> SendAuthorizationSms(
        string state,
        BaseViewModel actualViewModel)
    {
        // A null or empty state is replaced with a fresh GUID string before the request is sent.
        if (string.IsNullOrEmpty(state))
        {
            state = _guid.NewGuid().ToString();
        }

        var response = (await _connectionService.Request(
                (apiClient, cancellationToken) => apiClient.Auth.SendAuthorizationSms(state, cancellationToken),
                actualViewModel,
                shouldRefreshToken: true,
                HttpStatusCode.Unauthorized))
            .Data;

        return response;
    }

    public async Task ChangeAuthorizationBySmsStatus(
        SMSAuthorizationStatus status,
        BaseViewModel actualViewModel,
        bool shouldRefreshToken = false)
    {
        // shouldRefreshToken defaults to false here, unlike the other calls in this class.
        await _connectionService.Request(
            (apiClient, cancellationToken) => apiClient.Auth.ChangeAuthorizationBySmsStatus(status, cancellationToken),
            actualViewModel,
            shouldRefreshToken,
            HttpStatusCode.Unauthorized);

        // This is reached only if the request did not throw, so a failed request leaves the stored
        // status unchanged.
        _userRepository.ActiveUser.SMSAuthorizationStatus = status; 
        await _userRepository.SaveChangesForUser(_userRepository.ActiveUser);
    }
}
