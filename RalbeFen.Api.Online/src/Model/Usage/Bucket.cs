/*
 * Describes a usage bucket: an id, a name, a usage type, a total balance, per-socket balances and
 * an unlimited flag.
 */
using RalbeFen.Api.Online.Enums;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace RalbeFen.Api.Online.Model.Usage
{
    public class Bucket
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("usageType")]
        public UsageType UsageType { get; set; }

        /// <summary>
        /// The bucket-wide total. BucketBalance adds a balance for each socket.
        /// </summary>
        [JsonProperty("totalBalance")]
        public Balance TotalBalance { get; set; }

        [JsonProperty("bucketBalance")]
        public IList<BucketBalance> BucketBalance { get; set; }

        /// <summary>
        /// When true, the balance values may not limit usage.
        /// </summary>
        [JsonProperty("unlimited")]
        public bool IsUnlimited { get; set; }
    }
}
