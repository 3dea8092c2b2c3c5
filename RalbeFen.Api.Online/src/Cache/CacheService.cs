/*
 * Passes maintenance-mode and remote cache-config queries straight to the remote service. It wraps
 * the optional cache storage so that reads, writes and removals do nothing when no storage was
 * injected.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Model;

namespace RalbeFen.Api.Online.Cache
{
    public class CacheService : ICacheService
    {
        private readonly IApiCacheStorage _cacheStorage;
        private readonly IManageRemoteCacheService _manageRemoteCacheService;

        public CacheService(IManageRemoteCacheService manageRemoteCacheService, IApiCacheStorage cacheStorage = null)
        {
            _cacheStorage = cacheStorage;
            _manageRemoteCacheService = manageRemoteCacheService;
        }

        public bool IsMaintenanceModeLight()
        {
            return _manageRemoteCacheService.IsMaintenanceModeLight();
        }

        public IList<string> GetBlockedServiceNames()
        {
            return _manageRemoteCacheService.GetMaintenanceModeLightBlockedServiceNames();
        }

        public Task<ApiBaseModel<T>> GetCachedDataForRequest<T>(string key)
        {
            // Without storage, or for an empty key, the result is a null task rather than a task
            // holding null, so callers test it before awaiting.
            if (_cacheStorage == null) return null;
            // The storage read is told whether light maintenance mode is on at the moment of the
            // call.
            return string.IsNullOrEmpty(key) ? null : _cacheStorage.GetData<T>(key, IsMaintenanceModeLight());
        }

        public async Task SaveResultToCache<T>(string cacheKey, T result, int cacheLifeTimeMinutes)
        {
            // Saving with no storage or an empty key is skipped silently.
            if (_cacheStorage == null || string.IsNullOrEmpty(cacheKey)) return;

            await _cacheStorage.SaveData(cacheKey, result, cacheLifeTimeMinutes);
        }

        public CacheConfig GetCacheConfigFromRemoteConfig(string urlName, CacheConfig currentCacheConfig)
        {
            return _manageRemoteCacheService.GetCacheConfigFromRemoteConfig(urlName, currentCacheConfig);
        }

        public Task RemoveData<T>(string key)
        {
            // Removal forwards the key as given; only missing storage short-circuits, to an
            // already completed task.
            if (_cacheStorage == null) return Task.CompletedTask;
            return _cacheStorage.RemoveData<T>(key);
        }
    }
}
