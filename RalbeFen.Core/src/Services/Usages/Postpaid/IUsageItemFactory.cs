/*
 * Declares creation of one postpaid UsageItem from an API usage record and the summary type it
 * belongs to.
 */
using RalbeFen.Api.Online.Model.Usage;
using RalbeFen.Core.Enums;
using RalbeFen.Core.ViewModel.Usage.Details.Items;

namespace RalbeFen.Core.Services.Usages.Postpaid
{
    public interface IUsageItemFactory
    {
        UsageItem CreateUsageItem(Usage usage, UsageSummaryType summaryType);
    }
}
