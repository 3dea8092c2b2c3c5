/*
 * Reshapes a bucket list so EU roaming data shows as one entry. Internet buckets are dropped. The
 * shared bucket with Id "752", found under an Internet bucket, is retyped as RoamingEUData752 and
 * capped at the DataRoamingUE bucket's remaining value. ConfigureBucketListForProperRoamingUeData
 * picks and caps these buckets and hands its list to MergeInternetBuckets, which nests the retyped
 * bucket under the roaming one.
 */
using System.Collections.Generic;
using System.Linq;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Core.Model.Usages;
using RalbeFen.Core.Utils.Extensions;

namespace RalbeFen.Core.Sources.Usages.Mappers
{
    public class InternetDataBucketsFilter : IInternetDataBucketsFilter
    {
        public IList<Bucket> ConfigureBucketListForProperRoamingUeData(IEnumerable<Bucket> buckets)
        {
            // Works on copies, so the caller's sequence keeps its members, but the 752 bucket
            // found below is the same object and its UsageType and RemainingValue are changed in
            // place.
            var correctBuckets = buckets.ToList();
            var resultList = correctBuckets.ToList();

            Bucket freeRoamingBucket = null;
            Bucket sharedNonConsumedInternetBucket = null;
            foreach (var bucket in correctBuckets)
            {
                switch (bucket.UsageType)
                {
                    case UsageType.DataRoamingUE:
                        // If several DataRoamingUE buckets exist, the last one sets the cap, while
                        // MergeInternetBuckets nests under the first.
                        freeRoamingBucket = bucket;
                        break;
                    case UsageType.Internet:
                        resultList.Remove(bucket);
                        break;
                }

                var newSevenFreeBucket = bucket.AdditionalBuckets?.ToList().Find(b => b.Id == "752");
                if (bucket.UsageType == UsageType.Internet && newSevenFreeBucket != null)
                {
                    sharedNonConsumedInternetBucket = newSevenFreeBucket;
                    sharedNonConsumedInternetBucket.UsageType = UsageType.RoamingEUData752;
                }
            }

            // This is true only when both buckets and both values exist. For example, 752 with 10
            // left and roaming with 6 left sets 752 to 6.
            if (sharedNonConsumedInternetBucket?.RemainingValue > freeRoamingBucket?.RemainingValue)
            {
                sharedNonConsumedInternetBucket!.RemainingValue = freeRoamingBucket!.RemainingValue;
            }

            resultList.AddIfNotNull(sharedNonConsumedInternetBucket);

            return MergeInternetBuckets(resultList);
        }

        private static IList<Bucket> MergeInternetBuckets(IEnumerable<Bucket> buckets)
        {
            var resultList = buckets.ToList();

            var parentBucket = resultList.ToList().Find(b => b.UsageType == UsageType.DataRoamingUE);
            var childBucket = resultList.ToList().Find(b => b.UsageType == UsageType.RoamingEUData752);

            // With no roaming parent the list is returned as is, so a retyped 752 bucket stays at
            // top level.
            if (parentBucket == null) return resultList;

            resultList.RemoveIfNotNull(parentBucket);
            resultList.RemoveIfNotNull(childBucket);

            parentBucket.AdditionalBuckets.AddIfNotNull(childBucket);

            resultList.AddIfNotNull(parentBucket);

            return resultList;
        }
    }
}
