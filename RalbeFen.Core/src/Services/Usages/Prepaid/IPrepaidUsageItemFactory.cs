/*
 * Declares creation of one UsageItem from a prepaid usage record and its summary type.
 */
using RalbeFen.Api.Online.Model.Prepaid;
using RalbeFen.Core.Enums;
using RalbeFen.Core.ViewModel.Usage.Details.Items;

namespace RalbeFen.Core.Services.Usages.Prepaid
{
    public interface IPrepaidUsageItemFactory
    {
        UsageItem CreateUsageItem(UsageRecord usage, UsageSummaryType summaryType);
    }
}
