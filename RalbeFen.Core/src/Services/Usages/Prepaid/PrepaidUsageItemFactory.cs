/*
 * Turns one prepaid usage record into a UsageItem. It formats the cost, picks the duration and
 * destination according to the summary type, and hands them to the base factory's overload.
 */
using RalbeFen.Api.Online.Model.Prepaid;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Interfaces;
using RalbeFen.Core.ViewModel.Usage.Details.Items;

namespace RalbeFen.Core.Services.Usages.Prepaid
{
    public class PrepaidUsageItemFactory : BaseUsageItemFactory, IPrepaidUsageItemFactory
    {
        public PrepaidUsageItemFactory(IAddressBookService addressBookService)
            : base(addressBookService)
        {
        }

        public UsageItem CreateUsageItem(UsageRecord usage, UsageSummaryType summaryType)
        {
            var totalCashCost = usage.GeneralCashCost.Amount.GetPrettyMoney();
            // A record without TotalUsage gets a duration of 1.
            var duration = usage.TotalUsage?.Amount ?? 1;
            var destination = usage.Destination ?? string.Empty;
            switch (summaryType)
            {
                case UsageSummaryType.Internet:
                    // Internet amounts are scaled down by 1024, so an Amount of 2048 becomes 2.
                    duration /= 1024;
                    break;
                case UsageSummaryType.Additional:
                    // Additional-service items show the content description in place of the
                    // destination.
                    destination = usage.ContentDescription ?? string.Empty;
                    break;
            }
            return CreateUsageItem(summaryType, usage.RecordTime, duration, totalCashCost, destination, usage.IsMMS);
        }
    }
}
