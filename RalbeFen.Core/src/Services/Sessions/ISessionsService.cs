/*
 * Declares session management for the settings screens. Active sessions come back as settings
 * items, and a session can be deactivated by user id or by session id plus token.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Core.Model.Menu;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.Services.Sessions
{
    public interface ISessionsService
    {
        Task<IList<ISettingsItem>> GetActiveSessions(BaseViewModel actualViewModel);

        Task DeactivateSessionByUserId(string userId, BaseViewModel actualViewModel);

        /// <summary>
        /// This is the only deactivation call that reports success, as a bool.
        /// </summary>
        Task<bool> DeactivateSession(string sessionId, string token, BaseViewModel actualViewModel);
    }
}
