/*
 * A Bucket prefilled with the internet name, unit "K", zero initial and remaining values, not
 * unlimited, and UsageType.NotFound.
 */
using RalbeFen.Api.Online.Enums;
using RalbeFen.Core.Resources;

namespace RalbeFen.Core.Model.Usages
{
    public class PrepaidNoInternetBucket : Bucket
    {
        public PrepaidNoInternetBucket()
        {
            Name = Wording.INTERNET;
            Unit = "K";
            InitialValue = 0;
            RemainingValue = 0;
            IsUnlimited = false;
            UsageType = UsageType.NotFound;
        }
    }
}
