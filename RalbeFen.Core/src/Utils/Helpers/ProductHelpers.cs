/*
 * Decides whether a contract end date falls inside a retention window. The window length comes
 * from a per-ghost-type override when one matches, and otherwise from the remote config retention
 * period. It is compared with the whole days left until the date.
 */
using System;
using System.Collections.Generic;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.RemoteAction;
using RalbeFen.Core.Services.RemoteConfig;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Utils;

namespace RalbeFen.Core.Utils.Helpers
{
    public static class ProductHelpers
    {
        public static bool IsEndOfContract(this Product product,
            Dictionary<GhostType, int> customRetentionPeriods, IAppRemoteConfigService appRemoteConfigService)
        {
            return IsEndOfContract(product?.LoyaltyEndDate, appRemoteConfigService, customRetentionPeriods,
                product.GetCorrectRetentionGhostType());
        }

        public static bool IsEndOfContract(DateTime? dateTime,
            IAppRemoteConfigService appRemoteConfigService,
            Dictionary<GhostType, int> customRetentionPeriods = null,
            GhostType? ghostType = null)
        {
            // No end date means the contract is never treated as ending.
            if (!dateTime.HasValue)
                return false;
            customRetentionPeriods = customRetentionPeriods ?? new Dictionary<GhostType, int>();
            int period;
            if (!ghostType.HasValue || !customRetentionPeriods.TryGetValue(ghostType.Value, out period))
            {
                period = (int)appRemoteConfigService.RetentionPeriod();
            }

            var daysUntilEndOfContract = GetDaysUntilEndOfContract(dateTime);
            // Example: a period of 30 and an end date 20 days away gives 30 >= 20, which is true.
            // Past dates give negative days and also return true.
            return period >= daysUntilEndOfContract;
        }

        public static int GetDaysUntilEndOfContract(DateTime? dateTime)
        {
            var retentionPeriod = Convert.ToDateTime(dateTime).Date;
            // Both sides are cut to dates before subtracting, so the time of day never shifts the
            // count; an end date of today gives 0.
            var diffInDays = (int)retentionPeriod.Subtract(TimeProvider.Current.Now.Date).TotalDays;
            return diffInDays;
        }
    }
}
