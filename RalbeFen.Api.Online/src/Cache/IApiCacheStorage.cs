/*
 * String-keyed cache store whose reads come wrapped in ApiBaseModel. Writes default to
 * CacheConfig.DEFAULT_CACHE_LIFETIME_MINUTES, and removal is per key and type.
 */
using System.Threading.Tasks;
using RalbeFen.Api.Online.Model;

namespace RalbeFen.Api.Online.Cache;

public interface IApiCacheStorage
{
    Task<ApiBaseModel<T>> GetData<T>(string key,bool isMaintenanceModeLight);
    Task SaveData<T>(string key, T data, int cacheLifeTimeMinutes = CacheConfig.DEFAULT_CACHE_LIFETIME_MINUTES);
    Task RemoveData<T>(string key);
}
