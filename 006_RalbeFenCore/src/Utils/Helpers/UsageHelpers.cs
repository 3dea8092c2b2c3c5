using RalbeFen.Api.Online.Enums;

namespace RalbeFen.Core.Utils.Helpers
{
    public static class UsageHelpers
    {
        public static bool IsInternet(UsageType type)
        {
            // MMS and roaming data also count as internet usage.
            switch (type)
            {
                case UsageType.Data:
                case UsageType.MMS:
                    return true;
                default:
                    return type == UsageType.DataRoaming;
            }
        }

        public static bool IsVoice(UsageType type)
        {
            return type == UsageType.Voice
                   || type == UsageType.FixVoice
                   || type == UsageType.MobileVoice
                   || type == UsageType.VoiceLocal
                   || type == UsageType.VoiceLongDistance
                   || type == UsageType.VoiceInternational;
        }

        public static bool IsSms(UsageType type)
        {
            return type == UsageType.SMS
                   || type == UsageType.SMSOnly
                   || type == UsageType.SMSInternational
                   || type == UsageType.SMSRoaming;
        }
    }
}
