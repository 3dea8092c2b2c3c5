/*
 * Remote-settings view of caching: the maintenance-mode-light flag, the service names it blocks,
 * and a CacheConfig built for a URL name from the current config.
 */
using System.Collections.Generic;

namespace RalbeFen.Api.Online.Cache
{
    public interface IManageRemoteCacheService
    {
        bool IsMaintenanceModeLight();
        
        IList<string> GetMaintenanceModeLightBlockedServiceNames();

        CacheConfig GetCacheConfigFromRemoteConfig(string urlName, CacheConfig currentCacheConfig);
    }

}
