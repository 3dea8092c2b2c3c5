/*
 * Extension methods that fold postpaid UsageType and PrepaidUsageType values, and CoreProductType
 * values, into the coarser UsageSummaryType buckets. Both usage mappings take an includeRoaming
 * flag. When it is true, roaming values get their own Roaming bucket. When it is false, each
 * roaming value falls back to the non-roaming bucket it is paired with. Unlisted usage values map
 * to None, while the product mapping throws for anything it does not list.
 */
using System;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Core.Enums;

namespace RalbeFen.Core.Services.Usages
{
    public static class UsageSummaryTypeMapping
    {
        /// <summary>
        /// Any UsageType not listed below returns None instead of throwing, so callers that group
        /// by the result must expect a None bucket.
        /// </summary>
        public static UsageSummaryType FromUsageType(this UsageType usageType, bool includeRoaming = true)
        {
            switch (usageType)
            {
                case UsageType.INTERNET:
                case UsageType.VODSINTERNET:
                    return UsageSummaryType.Internet;
                case UsageType.CALL:
                case UsageType.LIFECALL:
                case UsageType.VODSCALL:
                case UsageType.LIFEVODSCALL:
                case UsageType.CALLCOST:
                case UsageType.VODSCOST:
                case UsageType.INCOMMINGCALL:
                case UsageType.AVGSECPERCALL:
                    return UsageSummaryType.Phone;
                case UsageType.SMS:
                case UsageType.VODSSMS:
                case UsageType.MMS:
                case UsageType.VODSMMS:
                case UsageType.LIFEMMS:
                    return UsageSummaryType.SmsMms;
                // Plain ROAMING falls back to SmsMms when roaming is excluded, not to Internet or
                // Phone, so includeRoaming=false moves its totals into the SMS/MMS summary.
                case UsageType.ROAMING:
                    return includeRoaming ? UsageSummaryType.Roaming : UsageSummaryType.SmsMms;
                // These three fall back to Internet, and ROAMING_CALL below falls back to Phone;
                // for example ROAMING_CALL with includeRoaming=false yields Phone, with true
                // yields Roaming.
                case UsageType.ROAMING_PACKET:
                case UsageType.LIFEROAMING_PACKET:
                case UsageType.LIFEROAMING_INTERNET:
                    return includeRoaming ? UsageSummaryType.Roaming : UsageSummaryType.Internet;
                case UsageType.ROAMING_CALL:
                    return includeRoaming ? UsageSummaryType.Roaming : UsageSummaryType.Phone;
                // BUSINESS_COSTS is the only postpaid value mapped to Additional.
                case UsageType.BUSINESS_COSTS:
                    return UsageSummaryType.Additional;
                default:
                    return UsageSummaryType.None;
            }
        }

        /// <summary>
        /// Mirrors FromUsageType for prepaid values, with the same includeRoaming fallback pattern
        /// and the same None default for unlisted values.
        /// </summary>
        public static UsageSummaryType FromPrepaidUsageType(this PrepaidUsageType usageType,
            bool includeRoaming = true)
        {
            switch (usageType)
            {
                case PrepaidUsageType.NET_KB:
                case PrepaidUsageType.TPDPILOT:
                    return UsageSummaryType.Internet;
                case PrepaidUsageType.TPDCALL:
                case PrepaidUsageType.TPDOPK:
                case PrepaidUsageType.TPDOPK_ABROAD:
                case PrepaidUsageType.TPD_ONNET:
                case PrepaidUsageType.TPD_OFFNET:
                case PrepaidUsageType.TPD_OPK:
                case PrepaidUsageType.TPD_ON_OFF_OPK:
                    return UsageSummaryType.Phone;
                // Every value in this group, VOD_CALL and VOD_NET included, is counted as SmsMms.
                case PrepaidUsageType.TPDZSMS:
                case PrepaidUsageType.TPD_SMS_MMS:
                case PrepaidUsageType.VOD_CALL:
                case PrepaidUsageType.VOD_INCUSION_CALL:
                case PrepaidUsageType.VOD_NET:
                case PrepaidUsageType.VOD_SMS:
                case PrepaidUsageType.VOD_INCUSION_SMS:
                case PrepaidUsageType.VOD_MMS:
                case PrepaidUsageType.VOD_INCUSION_MMS:
                    return UsageSummaryType.SmsMms;
                case PrepaidUsageType.TPD_ADDITIONAL_USAGE:
                case PrepaidUsageType.VOD_ADDITIONAL_USAGE:
                    return UsageSummaryType.Additional;
                // With includeRoaming=false these two fall back to SmsMms, VOD_ROAMING_NET_KB to
                // Internet, the roaming calls to Phone, and VOD_ADDITIONAL_USAGE_ROAMING to
                // Additional.
                case PrepaidUsageType.TPD_ROAMING:
                case PrepaidUsageType.VOD_ROAMING:
                    return includeRoaming ? UsageSummaryType.Roaming : UsageSummaryType.SmsMms;
                case PrepaidUsageType.VOD_ROAMING_NET_KB:
                    return includeRoaming ? UsageSummaryType.Roaming : UsageSummaryType.Internet;
                case PrepaidUsageType.TPD_ROAMING_CALL:
                case PrepaidUsageType.VOD_ROAMING_CALL:
                    return includeRoaming ? UsageSummaryType.Roaming : UsageSummaryType.Phone;
                case PrepaidUsageType.VOD_ADDITIONAL_USAGE_ROAMING:
                    return includeRoaming ? UsageSummaryType.Roaming : UsageSummaryType.Additional;
                default:
                    return UsageSummaryType.None;
            }
        }

        /// <summary>
        /// Only Neostrada and Video are mapped; any other CoreProductType throws an
        /// ArgumentException with no message, so callers must filter products before calling.
        /// </summary>
        public static UsageSummaryType FromProductType(this CoreProductType productType) =>
            productType switch
            {
                CoreProductType.Neostrada => UsageSummaryType.Neostrada,
                CoreProductType.Video => UsageSummaryType.Tv,
                _ => throw new ArgumentException()
            };
    }
}
