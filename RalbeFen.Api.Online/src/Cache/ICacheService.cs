using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Model;

namespace RalbeFen.Api.Online.Cache
{
    /// <summary>
    /// Cache access plus maintenance-mode state taken from remote configuration.
    /// </summary>
    public interface ICacheService
    {
        bool IsMaintenanceModeLight();

        IList<string> GetBlockedServiceNames();

        Task<ApiBaseModel<T>> GetCachedDataForRequest<T>(string key);

        Task SaveResultToCache<T>(string cacheKey, T result, int cacheLifeTimeMinutes);

        /// <summary>
        /// currentCacheConfig is the configuration passed in and used with the remote settings for urlName.
        /// </summary>
        CacheConfig GetCacheConfigFromRemoteConfig(string urlName, CacheConfig currentCacheConfig);

        Task RemoveData<T>(string key);
    }
}
