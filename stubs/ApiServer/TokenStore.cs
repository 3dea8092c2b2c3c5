// Stands in for the operator's token service: issues, refreshes and checks random bearer tokens with
// lifetimes (each login is a session of its own), identity tokens for a session or a SIM, and the
// one-time codes of the authorize step, as the online client's token calls expect.
using System.Collections.Concurrent;
using System.Security.Cryptography;

namespace ApiServer;

/// <summary>
/// What a token stands for: a full login (Login set) or a quick login of a number (Login null), the
/// number whose product the session shows, its session and scope.
/// </summary>
public record Grant(string Login, string Msisdn, string SessionId, string Scope, DateTime ExpiresAt);

public class TokenStore
{
    private readonly ConcurrentDictionary<string, Grant> _accessTokens = new();
    private readonly ConcurrentDictionary<string, Grant> _refreshTokens = new();
    private readonly ConcurrentDictionary<string, Grant> _identityTokens = new();
    private readonly ConcurrentDictionary<string, (string Msisdn, string State)> _codes = new();
    private readonly TimeSpan _accessLifetime;
    private readonly TimeSpan _refreshLifetime;

    public static readonly TimeSpan IdentityLifetime = TimeSpan.FromMinutes(30);

    public TokenStore(TimeSpan accessLifetime, TimeSpan refreshLifetime)
    {
        _accessLifetime = accessLifetime;
        _refreshLifetime = refreshLifetime;
    }

    public static string NewId(int length = 64) => RandomNumberGenerator.GetHexString(length, true);

    /// <summary>Swaps a valid, unexpired refresh token (used once) for new tokens of the same session, else null.</summary>
    public Dictionary<string, string> Refresh(string refreshToken) =>
        refreshToken != null && _refreshTokens.TryRemove(refreshToken, out var grant) && grant.ExpiresAt > DateTime.UtcNow
            ? Issue(grant)
            : null;

    /// <summary>The grant of a valid access token, else null.</summary>
    public Grant Find(string accessToken)
    {
        if (accessToken == null || !_accessTokens.TryGetValue(accessToken, out var grant))
            return null;
        if (grant.ExpiresAt > DateTime.UtcNow)
            return grant;
        _accessTokens.TryRemove(accessToken, out _);
        return null;
    }

    /// <summary>Ends a session: its access and refresh tokens stop working.</summary>
    public void EndSession(string sessionId)
    {
        foreach (var store in new[] { _accessTokens, _refreshTokens, _identityTokens })
            foreach (var (token, grant) in store)
                if (grant.SessionId == sessionId)
                    store.TryRemove(token, out _);
    }

    /// <summary>An identity token of a session or SIM, valid for IdentityLifetime.</summary>
    public (string Token, DateTime ExpiresAt) IssueIdentity(Grant grant)
    {
        var token = NewId(48);
        var expiresAt = DateTime.UtcNow + IdentityLifetime;
        _identityTokens[token] = grant with { ExpiresAt = expiresAt };
        return (token, expiresAt);
    }

    public Grant FindIdentity(string identityToken) =>
        identityToken != null && _identityTokens.TryGetValue(identityToken, out var grant) && grant.ExpiresAt > DateTime.UtcNow ? grant : null;

    /// <summary>A one-time code that logs the number in (autologin grant), bound to the client's state.</summary>
    public string IssueCode(string msisdn, string state)
    {
        var code = NewId(32);
        _codes[code] = (msisdn, state);
        return code;
    }

    /// <summary>The number of a one-time code given with its state (used once), else null.</summary>
    public string RedeemCode(string code, string state) =>
        code != null && _codes.TryGetValue(code, out var entry) && entry.State == state && _codes.TryRemove(code, out _) ? entry.Msisdn : null;

    // Answers in the shape of the client's AccessTokenResponse (lifetimes in seconds, as strings).
    public Dictionary<string, string> Issue(Grant grant)
    {
        var now = DateTime.UtcNow;
        var accessToken = NewId();
        var refreshToken = NewId();
        _accessTokens[accessToken] = grant with { ExpiresAt = now + _accessLifetime };
        _refreshTokens[refreshToken] = grant with { ExpiresAt = now + _refreshLifetime };
        return new Dictionary<string, string>
        {
            ["access_token"] = accessToken,
            ["token_type"] = "Bearer",
            ["expires_in"] = ((int)_accessLifetime.TotalSeconds).ToString(),
            ["refresh_token"] = refreshToken,
            ["refresh_expires_in"] = ((int)_refreshLifetime.TotalSeconds).ToString(),
            ["scope"] = grant.Scope,
        };
    }
}
