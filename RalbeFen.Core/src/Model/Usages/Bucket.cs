using RalbeFen.Api.Online.Enums;
using System;
using System.Collections.Generic;

namespace RalbeFen.Core.Model.Usages
{
    /// <summary>
    /// Corresponds to Api.Online.Model.Usage.Bucket, but also contains SummaryType
    /// </summary>
    public class Bucket
    {
        /// <summary>
        /// For example the account number or internet
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// Account name: "Konto główne", "Internet", "Limit internetowy", etc.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Currency or data unit: "zł", "B", etc.
        /// </summary>
        public string Unit { get; set; }

        /// <summary>
        /// Remaining amount
        /// </summary>
        public long? RemainingValue { get; set; }

        /// <summary>
        /// Total amount
        /// </summary>
        public long? InitialValue { get; set; }

        /// <summary>
        /// End of validity; null when the bucket has no expiry.
        /// </summary>
        public DateTime? ValidFor { get; set; }

        /// <summary>
        /// Whether the value is unlimited (not being taken into account in percentage calculation)
        /// </summary>
        public bool IsUnlimited { get; set; }

        public UsageType UsageType { get; set; }

        public Bucket AdditionalBucket { get; set; }

        /// <summary>
        /// Nested buckets alongside the single AdditionalBucket.
        /// </summary>
        public IList<Bucket> AdditionalBuckets { get; set; }
    }
}
