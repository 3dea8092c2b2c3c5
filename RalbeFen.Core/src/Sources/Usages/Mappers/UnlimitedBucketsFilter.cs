/*
 * Simplifies a list of usage buckets in three passes over one mutable copy. First, for each usage
 * type that has an unlimited bucket, the empty limited buckets of that type are dropped. Next,
 * unlimited SMS, MMS and SMS-roaming buckets are merged into one, and the three unlimited voice
 * buckets are merged the same way. Each pass reads the list left by the one before, so the order
 * matters.
 */
using System.Collections.Generic;
using System.Linq;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Core.Model.Usages;
using RalbeFen.Core.Resources;

namespace RalbeFen.Core.Sources.Usages.Mappers;

public class UnlimitedBucketsFilter : IUnlimitedBucketsFilter
{
    public IEnumerable<Bucket> FilterDuplicatedBuckets(IEnumerable<Bucket> buckets)
    {
        // ToList copies the input, so the caller's sequence is never changed. A null input yields
        // an empty list.
        var allBuckets = buckets?.ToList();

        if (allBuckets == null)
        {
            return new List<Bucket>();
        }

        FilterDuplicatedBucketsTypes(allBuckets);
        FilterSmsMmsBuckets(allBuckets);
        FilterVoiceBuckets(allBuckets);

        return allBuckets;
    }

    private static void FilterDuplicatedBucketsTypes(ICollection<Bucket> bucketsList)
    {
        // The types are copied to a list first because the loop removes items from the same
        // collection.
        var types = bucketsList.Select(b => b.UsageType).Distinct().ToList();

        foreach (var usageType in types)
        {
            FilterDuplicatedTypesBuckets(bucketsList, usageType);
        }
    }

    private static void FilterDuplicatedTypesBuckets(ICollection<Bucket> mappedBuckets, UsageType usageType)
    {
        var typeBuckets = mappedBuckets.Where(b => b.UsageType == usageType).ToList();

        if (typeBuckets.Count <= 1)
        {
            return;
        }

        var unlimited = typeBuckets.FirstOrDefault(b => b.IsUnlimited);
        // A null InitialValue or RemainingValue counts as 0, so a limited bucket with both values
        // null is treated as empty.
        var empty = typeBuckets.Where(b => !b.IsUnlimited && (b.InitialValue ?? 0) == 0 && (b.RemainingValue ?? 0) == 0).ToList();

        // For example, take a type with one unlimited bucket and limited buckets at 0/0 and 5/2:
        // only the 0/0 bucket is removed. If the type has no unlimited bucket, nothing is removed.
        if (unlimited == null || !empty.Any())
        {
            return;
        }

        foreach (var bucket in empty)
        {
            mappedBuckets.Remove(bucket);
        }
    }

    private static void FilterSmsMmsBuckets(ICollection<Bucket> mappedBuckets)
    {
        // Only the first bucket of each type is checked, and any further buckets of these types
        // stay in the list.
        var sms = mappedBuckets.FirstOrDefault(b => b.UsageType == UsageType.SMS);
        var mms = mappedBuckets.FirstOrDefault(b => b.UsageType == UsageType.MMS);
        var smsInRoaming = mappedBuckets.FirstOrDefault(b => b.UsageType == UsageType.SMSRoaming);

        if (sms == null || mms == null || smsInRoaming == null)
        {
            return;
        }

        // All three buckets must be unlimited. If any one is limited, the list is left unchanged.
        if (sms.IsUnlimited && mms.IsUnlimited && smsInRoaming.IsUnlimited)
        {
            mappedBuckets.Remove(sms);
            mappedBuckets.Remove(mms);
            mappedBuckets.Remove(smsInRoaming);

            // The merged bucket copies the SMS bucket under a new name, so it keeps UsageType.SMS
            // and is appended at the end of the list.
            mappedBuckets.Add(MergeBuckets(sms, Wording.STRING_MAPPING_SMS_MMS));
        }
    }

    private static void FilterVoiceBuckets(ICollection<Bucket> mappedBuckets)
    {
        var voice = mappedBuckets.FirstOrDefault(b => b.UsageType == UsageType.Voice);
        var voiceInRoaming = mappedBuckets.FirstOrDefault(b => b.UsageType == UsageType.VoiceRoaming);
        var voiceInRoamingInExtensionCountries = mappedBuckets.FirstOrDefault(b => b.UsageType == UsageType.VoiceInternational);

        if (voice == null || voiceInRoaming == null || voiceInRoamingInExtensionCountries == null)
        {
            return;
        }

        if (voice.IsUnlimited && voiceInRoaming.IsUnlimited && voiceInRoamingInExtensionCountries.IsUnlimited)
        {
            mappedBuckets.Remove(voice);
            mappedBuckets.Remove(voiceInRoaming);
            mappedBuckets.Remove(voiceInRoamingInExtensionCountries);

            // The voice merge works like the SMS one: it keeps UsageType.Voice and is appended
            // last.
            mappedBuckets.Add(MergeBuckets(voice, Wording.STRING_MAPPING_VOICE));
        }
    }

    /// <summary>
    /// Copies Id, unit, values, validity, usage type, the unlimited flag and AdditionalBucket from
    /// the main bucket, and replaces only the name.
    /// </summary>
    private static Bucket MergeBuckets(Bucket mainBucket, string name)
    {
        return new Bucket
        {
            Id = mainBucket.Id,
            Name = name,
            Unit = mainBucket.Unit,
            AdditionalBucket = mainBucket.AdditionalBucket,
            InitialValue = mainBucket.InitialValue,
            IsUnlimited = mainBucket.IsUnlimited,
            RemainingValue = mainBucket.RemainingValue,
            UsageType = mainBucket.UsageType,
            ValidFor = mainBucket.ValidFor
        };
    }
}
