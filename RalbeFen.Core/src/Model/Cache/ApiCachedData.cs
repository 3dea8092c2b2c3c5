using System;
using RalbeFen.Core.Model.DataBase;
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.Cache
{
    /// <summary>
    /// One cached API response, stored as raw JSON and looked up by UniqueKeyPerReq.
    /// </summary>
    public class ApiCachedData : BaseObject
    {
        /// <summary>
        /// A flag that marks the entry stale regardless of its lifetime.
        /// </summary>
        public bool Invalidated { get; set; }
        public DateTime TimeStamp { get; set; }
        public string ApiRawData { get; set; }
        public string UniqueKeyPerReq { get; set; }
        /// <summary>
        /// There is no sliding expiration. LifeTime is counted from creation moment (can be downloaded from remote config)
        /// </summary>
        public int CacheLifeTimeMinutes { get; set; }
    }

    /// <summary>
    /// Remote config payload. A missing key gives a lifetime of 0 minutes.
    /// </summary>
    public class CacheRemoteConfig
    {
        [JsonProperty("cacheLifeTimeMinutes")]
        public int CacheLifeTimeMinutes { get; set; }
    }
}
