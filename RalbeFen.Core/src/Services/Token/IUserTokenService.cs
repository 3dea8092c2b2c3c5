/*
 * Declares holding of the current access token response as a readable and writable property.
 */
using RalbeFen.Api.Online.Model;

namespace RalbeFen.Core.Services.Token
{
    public interface IUserTokenService
    {
        AccessTokenResponse Token { get; set; }
    }
}
