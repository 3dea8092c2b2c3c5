/*
 * Declares registering and unregistering Firebase push tokens. Every method returns Unit.
 */
using RalbeFen.Api.Online.Model.Push;
using System.Threading;
using System.Threading.Tasks;

namespace RalbeFen.Api.Online.Management.Push
{
    public interface IPushRequest
    {
        Task<Unit> RegisterFirebaseToken(RegistrationFirebaseTokenRequest registrationFirebaseTokenRequest, CancellationToken cancellationToken);
        Task<Unit> UnregisterCurrentFirebaseToken(string token, CancellationToken cancellationToken);
        /// <summary>
        /// Unregisters by device name. excludeFcmToken defaults to null and the cancellation token
        /// to default.
        /// </summary>
        Task<Unit> UnregisterRemoteFirebaseToken(string deviceName, string excludeFcmToken = null, CancellationToken cancellationToken = default);
    }
}
