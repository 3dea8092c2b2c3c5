/*
 * Exposes the API key, host and client ID by reading GlobalSettings on each property access,
 * storing nothing itself.
 */
namespace RalbeFen.Core.Services.Api
{
    using RalbeFen.Utils.Interfaces;
    using RalbeFen.Core.Utils;

    public class ApiService : IApiService
    {
        #region Properties

        public string ApiKey => GlobalSettings.ApiKey;
        public string ApiHost => GlobalSettings.ApiHost;
        public string ApiClientId => GlobalSettings.ApiClientId;

        #endregion
    }
}
