/*
 * Accepts Firebase token registration and removal calls without doing anything. Each method
 * returns an already completed task holding Unit.Instance, so callers awaiting it continue at
 * once, and no token is stored or sent anywhere.
 */
using RalbeFen.Api.Online;
using RalbeFen.Api.Online.Management.Push;
using RalbeFen.Api.Online.Model.Push;
using RalbeFen.Demo.Exceptions;
using System.Threading;
using System.Threading.Tasks;

namespace RalbeFen.Demo;

public class DemoPushRequest : IPushRequest
{
    public Task<Unit> RegisterFirebaseToken(RegistrationFirebaseTokenRequest registrationFirebaseTokenRequest, CancellationToken cancellationToken)
    {
        return Task.FromResult(Unit.Instance);
    }

    public Task<Unit> UnregisterCurrentFirebaseToken(string token, CancellationToken cancellationToken)
    {
        return Task.FromResult(Unit.Instance);
    }

    public Task<Unit> UnregisterRemoteFirebaseToken(string deviceName, string excludeFcmToken = null, CancellationToken cancellationToken = default)
    {
        return Task.FromResult(Unit.Instance);
    }
}
