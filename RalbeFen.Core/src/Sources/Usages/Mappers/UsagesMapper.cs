/*
 * Converts an API usage bucket into the app's Bucket model. Balance fields come from TotalBalance,
 * and each BucketBalance entry becomes a nested Bucket. The display name is fixed wording for the
 * three data types and the mapped API name for every other type.
 */
using System.Collections.Generic;
using System.Linq;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Model.Usage;
using RalbeFen.Core.Model.Usages;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Utils.Extensions;
using Bucket = RalbeFen.Core.Model.Usages.Bucket;

namespace RalbeFen.Core.Sources.Usages.Mappers;

public class UsagesMapper : IUsagesMapper
{
    public Bucket MapBucket(Api.Online.Model.Usage.Bucket usage)
    {
        var bucket = new Bucket
        {
            Unit = usage.TotalBalance?.Unit,
            RemainingValue = usage.TotalBalance?.RemainingValue,
            InitialValue = usage.TotalBalance?.InitialValue,
            ValidFor = usage.TotalBalance?.ValidFor?.EndDate,
            IsUnlimited = usage.IsUnlimited,
            UsageType = usage.UsageType,
            AdditionalBuckets = usage.BucketBalance?.Select(CreateAdditionalBuckets).ToList() ?? new List<Bucket>(),
            Name = usage.UsageType switch
            {
                UsageType.Data => Wording.INTERNET,
                UsageType.DataRoaming => Wording.INTERNET_IN_ROAMING,
                UsageType.DataRoamingUE => Wording.INTERNET_IN_ROAMING_UE,
                _ => usage.Name?.WithStringMapping()
            }
        };

        return bucket;
    }

    /// <summary>
    /// A nested bucket takes its Id from SocketId converted to a string and its name straight from
    /// SocketName. IsUnlimited and UsageType are not set here.
    /// </summary>
    private static Bucket CreateAdditionalBuckets(BucketBalance bucketBalance)
    {
        var sms = new Bucket
        {
            Unit = bucketBalance.Unit,
            Id = bucketBalance.SocketId.ToString(),
            Name = bucketBalance.SocketName,
            RemainingValue = bucketBalance.RemainingValue,
            InitialValue = bucketBalance.InitialValue,
            ValidFor = bucketBalance.ValidFor?.EndDate
        };

        return sms;
    }
}
