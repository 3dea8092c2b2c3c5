/*
 * Contract for a bucket filter that takes any sequence of core Bucket items and returns them as an
 * IList.
 */
using RalbeFen.Core.Model.Usages;
using System.Collections.Generic;

namespace RalbeFen.Core.Sources.Usages.Mappers
{
    public interface IInternetDataBucketsFilter
    {
        public IList<Bucket> ConfigureBucketListForProperRoamingUeData(
            IEnumerable<Bucket> buckets);
    }
}
