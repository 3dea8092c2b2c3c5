/*
 * Contract for a filter that takes core Bucket items and returns a sequence without duplicated
 * buckets.
 */
using RalbeFen.Core.Model.Usages;
using System.Collections.Generic;

namespace RalbeFen.Core.Sources.Usages.Mappers
{
    public interface IUnlimitedBucketsFilter
    {
        IEnumerable<Bucket> FilterDuplicatedBuckets(IEnumerable<Bucket> buckets);
    }
}
