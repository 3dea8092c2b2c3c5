/*
 * Declares the factories for postpaid usage: usage rows, account summary items and per-product
 * summary view models. The aliases pin Usage to the API model and Statistic to the core model,
 * because both names are used in more than one imported namespace.
 */
using RalbeFen.Api.Online.Model.Usage;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Usages;
using RalbeFen.Core.ViewModel.Usage.Account;
using RalbeFen.Core.ViewModel.Usage.Details.Items;
using RalbeFen.Core.ViewModel.Usage.Summary;
using System.Collections.Generic;
using Usage = RalbeFen.Api.Online.Model.Usage.Usage;
using Statistic = RalbeFen.Core.Model.Usages.Statistic;

namespace RalbeFen.Core.Services.Usages.Postpaid
{
    public interface IUsagesFactory
    {
        UsageItem CreatePostpaidUsageItem(Usage usage, UsageSummaryType summaryType);
        /// <summary>
        /// Written with the full namespace so it is not confused with the AccountCurrentCost type
        /// in the imported account namespace.
        /// </summary>
        AccountUsageSummaryItem CreateAccountUsageSummaryItem(RalbeFen.Api.Online.Model.Usage.AccountCurrentCost accountCurrentCost, Period usagePeriod);
        /// <summary>
        /// activeVasesCost defaults to 0, so callers without that figure can leave it out.
        /// </summary>
        IEnumerable<IUsageSummaryViewModel> CreateSummaries(Product product, Dictionary<UsageSummaryType, Statistic> statistics, int activeServices, decimal activeVasesCost = 0);
    }
}
