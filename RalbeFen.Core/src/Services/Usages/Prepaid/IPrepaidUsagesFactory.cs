/*
 * Declares the prepaid counterparts of the usage factory: rows from usage records, and summaries
 * from a product's usage history.
 */
using RalbeFen.Api.Online.Model.Prepaid;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model;
using RalbeFen.Core.ViewModel.Usage.Details.Items;
using RalbeFen.Core.ViewModel.Usage.Summary;
using System.Collections.Generic;

namespace RalbeFen.Core.Services.Usages.Prepaid
{
    public interface IPrepaidUsagesFactory
    {
        UsageItem CreateUsageItem(UsageRecord usage, UsageSummaryType summaryType);
        IEnumerable<IUsageSummaryViewModel> CreateSummaries(Product product, UsageHistory usageHistory);
    }
}
