/*
 * Declares the postpaid usage queries for a product: usage buckets, detail rows for one summary
 * type, and summary view models.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Usages;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Usage.Details.Items;
using RalbeFen.Core.ViewModel.Usage.Summary;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RalbeFen.Core.Services.Usages.Postpaid
{
    public interface IUsagesService
    {
        Task<IList<Bucket>> GetProductUsages(Product product, BaseViewModel actualViewModel);

        /// <summary>
        /// prepaidUsagePeriod is optional and defaults to null, so callers that pass no period
        /// leave its handling to the implementation.
        /// </summary>
        Task<UsageDetails<UsageItem>> GetUsageDetails(Product product, UsageSummaryType usageSummaryType,
            BaseViewModel actualViewModel, Period prepaidUsagePeriod = null);

        Task<UsageDetails<IUsageSummaryViewModel>> GetUsageSummaryDetails(Product product, BaseViewModel actualViewModel,
            Period prepaidUsagePeriod = null);
    }
}
