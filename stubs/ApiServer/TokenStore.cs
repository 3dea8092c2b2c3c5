// Stands in for the operator's token service: checks the users' credentials and issues, refreshes
// and checks random bearer tokens with lifetimes, as the online client's token calls expect.
using System.Collections.Concurrent;
using System.Security.Cryptography;

namespace ApiServer;

public class TokenStore
{
    private record Grant(string Login, DateTime ExpiresAt);

    // The demo customer (customerLogin of Data/GetAuthInfo). Demo mode takes this e-mail with
    // "Demo123", so online mode is reached with another password.
    private static readonly Dictionary<string, string> Users = new(StringComparer.OrdinalIgnoreCase)
    {
        ["demo@example.com"] = "Online123",
    };

    private readonly ConcurrentDictionary<string, Grant> _accessTokens = new();
    private readonly ConcurrentDictionary<string, Grant> _refreshTokens = new();
    private readonly TimeSpan _accessLifetime;
    private readonly TimeSpan _refreshLifetime;

    public TokenStore(TimeSpan accessLifetime, TimeSpan refreshLifetime)
    {
        _accessLifetime = accessLifetime;
        _refreshLifetime = refreshLifetime;
    }

    /// <summary>New tokens for a known user with the right password, else null.</summary>
    public Dictionary<string, string> Login(string username, string password) =>
        username != null && Users.TryGetValue(username, out var known) && known == password ? Issue(username) : null;

    /// <summary>Swaps a valid, unexpired refresh token (used once) for new tokens, else null.</summary>
    public Dictionary<string, string> Refresh(string refreshToken) =>
        refreshToken != null && _refreshTokens.TryRemove(refreshToken, out var grant) && grant.ExpiresAt > DateTime.UtcNow
            ? Issue(grant.Login)
            : null;

    public bool IsValid(string accessToken)
    {
        if (accessToken == null || !_accessTokens.TryGetValue(accessToken, out var grant))
            return false;
        if (grant.ExpiresAt > DateTime.UtcNow)
            return true;
        _accessTokens.TryRemove(accessToken, out _);
        return false;
    }

    // Answers in the shape of the client's AccessTokenResponse (lifetimes in seconds, as strings).
    private Dictionary<string, string> Issue(string login)
    {
        var now = DateTime.UtcNow;
        var accessToken = RandomNumberGenerator.GetHexString(64, true);
        var refreshToken = RandomNumberGenerator.GetHexString(64, true);
        _accessTokens[accessToken] = new Grant(login, now + _accessLifetime);
        _refreshTokens[refreshToken] = new Grant(login, now + _refreshLifetime);
        return new Dictionary<string, string>
        {
            ["access_token"] = accessToken,
            ["token_type"] = "Bearer",
            ["expires_in"] = ((int)_accessLifetime.TotalSeconds).ToString(),
            ["refresh_token"] = refreshToken,
            ["refresh_expires_in"] = ((int)_refreshLifetime.TotalSeconds).ToString(),
            ["scope"] = "customer-full", // as Data/GetAuthInfo and demo mode's Data/Login
        };
    }
}
