/*
 * Sorts usage types into internet, voice and SMS, each with its own predicate; a type outside the
 * listed values makes all three return false.
 */
using RalbeFen.Api.Online.Enums;

namespace RalbeFen.Core.Utils.Helpers
{
    public static class UsageHelpers
    {
        public static bool IsInternet(UsageType type)
        {
            switch (type)
            {
                // These three cases plus the Gprs check in default make four internet types, and
                // the MMS transfer types count here rather than as SMS.
                case UsageType.Internet:
                case UsageType.MmsTransferDesi:
                case UsageType.MmsTransferSspa:
                    return true;
                default:
                    return type == UsageType.Gprs;
            }
        }

        public static bool IsVoice(UsageType type)
        {
            return type == UsageType.NationalVoiceMobile
                   || type == UsageType.NationalVoiceLandline
                   || type == UsageType.InternationalVoiceMobile
                   || type == UsageType.InternationalVoiceEu
                   || type == UsageType.InternationalVoiceNonEu
                   || type == UsageType.CallForwarding;
        }

        public static bool IsSms(UsageType type)
        {
            return type == UsageType.NationalSmsMobile
                   || type == UsageType.NationalSmsLandline
                   || type == UsageType.InternationalSms
                   || type == UsageType.InternationalSmsEu
                   || type == UsageType.InternationalSmsNonEu;
        }
    }
}
