/*
 * Standalone contract that posts an identity-token body and returns IdentityTokenResponse wrapped
 * in ApiBaseModel.
 */
using System.Threading;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Model;

namespace RalbeFen.Api.Online.Core
{
    public interface IIdentityTokenApiRequest
    {
        Task<ApiBaseModel<IdentityTokenResponse>> PostIdentityToken(object data, CancellationToken token);
    }
}
