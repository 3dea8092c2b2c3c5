/*
 * Contract for listing active sessions and deactivating one by session id, with a token passed in
 * the same call.
 */
using RalbeFen.Api.Online.Model;
using RalbeFen.Core.ViewModel._base;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RalbeFen.Core.Sources.Sessions
{
    public interface ISessionsSource
    {
        Task<IList<Session>> GetActiveSessions(BaseViewModel actualViewModel);

        Task DeactivateSession(string sessionId, string token, BaseViewModel actualViewModel);
    }
}
