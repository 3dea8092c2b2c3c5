/*
 * Caches serialized API responses in a local database table, keyed by a per-request string, and
 * reads them back with a freshness check. SaveData inserts a row for a new key or overwrites the
 * matching row, which resets its timestamp and lifetime. GetData deserializes that row and decides
 * whether stale data may still be returned, and RemoveData deletes it. Each method loads the whole
 * table and uses the first row whose key matches.
 */
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Model;
using RalbeFen.Core.Model.Cache;
using RalbeFen.Core.Utils.Interfaces;
using RalbeFen.Core.Utils.Json;
using RalbeFen.Utils;

namespace RalbeFen.Core.Services;

public class ApiCacheStorage : IApiCacheStorage
{
    private readonly IDataBase _dataBase;
    private readonly IJsonSerializer _jsonSerializer;

    /// <summary>
    /// Null by default. A subclass can override it to give custom Json.NET settings, and both
    /// Serialize and Deserialize read this same property.
    /// </summary>
    protected virtual Newtonsoft.Json.JsonSerializerSettings SerializerSettings => null;

    public ApiCacheStorage(
        IDataBase dataBase,
        IJsonSerializer jsonSerializer)
    {
        _dataBase = dataBase;
        _jsonSerializer = jsonSerializer;
    }

    public async Task<ApiBaseModel<T>> GetData<T>(string key, bool isMaintenanceModeLight)
    {
        var allRecords = await _dataBase.ReadTable<ApiCachedData>();
        var recordsNewestFirst = allRecords.FirstOrDefault(o => o.UniqueKeyPerReq == key);
        
        if (recordsNewestFirst is null)
        {
            // A cache miss returns an empty model that still carries the key, not null.
            return new ApiBaseModel<T> { Data = default, CacheKey = key };
        }

        // A row is stale when the elapsed minutes exceed its stored lifetime. With a 30-minute
        // lifetime, a row saved 45 minutes ago is outdated, but one saved exactly 30 minutes ago
        // is not.
        var isOutdated = (TimeProvider.Current.Now - recordsNewestFirst.TimeStamp).TotalMinutes > recordsNewestFirst.CacheLifeTimeMinutes;
        
        // Outside light maintenance mode a stale row counts as a miss. In that mode it is still
        // returned, with IsFreshData set to false.
        if (!isMaintenanceModeLight & isOutdated)
        {
            return new ApiBaseModel<T> { Data = default, CacheKey = key };
        }
        
        var apiRawData = recordsNewestFirst.ApiRawData;
        var recordObject = _jsonSerializer.Deserialize<T>(apiRawData, SerializerSettings);

        return new ApiBaseModel<T>
        {
            Data = recordObject,
            IsFromCache = true,
            TimeStampCache = recordsNewestFirst.TimeStamp,
            IsFreshData = !isOutdated,
            CacheKey = key
        };
    }

    public async Task RemoveData<T>(string key)
    {
        var allRecords = await _dataBase.ReadTable<ApiCachedData>();
        var recordsForKey = allRecords.FirstOrDefault(o => o.UniqueKeyPerReq == key);
        
        if (recordsForKey is null)
        {
            // Finding nothing stored for the key is not treated as an error.
            return;
        }

        await _dataBase.Remove(recordsForKey);
    }

    public async Task SaveData<T>(string key, T data, int cacheLifeTimeMinutes = CacheConfig.DEFAULT_CACHE_LIFETIME_MINUTES)
    {
        var allRecords = await _dataBase.ReadTable<ApiCachedData>();
        var newestRecord = allRecords.FirstOrDefault(o => o.UniqueKeyPerReq == key);

        var isNewRecord = false;

        if (newestRecord is null)
        {
            newestRecord = new ApiCachedData { UniqueKeyPerReq = key };
            isNewRecord = true;
        }
        
        newestRecord.CacheLifeTimeMinutes = cacheLifeTimeMinutes;
        newestRecord.ApiRawData = _jsonSerializer.Serialize(data, SerializerSettings);
        // Saving restarts the lifetime clock, because GetData measures age from this timestamp.
        newestRecord.TimeStamp = TimeProvider.Current.Now;

        // A new key inserts a row, and an existing key updates its row in place, so repeated saves
        // for a key reuse the same row.
        if (isNewRecord)
        {
            await _dataBase.SaveNewInTable(newestRecord);
        }
        else
        {
            await _dataBase.SaveChangesInTable(newestRecord);
        }
    }
}
