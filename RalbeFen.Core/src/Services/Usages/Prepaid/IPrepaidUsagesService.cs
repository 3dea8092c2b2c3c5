/*
 * Declares the prepaid usage queries: buckets, summary view models and detail rows, with an
 * optional usage period for the last two.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.ConfigurableTexts.RemoteConfiguration;
using RalbeFen.Core.Model.Usages;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Usage.Details.Items;
using RalbeFen.Core.ViewModel.Usage.Summary;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RalbeFen.Core.Services.Usages.Prepaid
{
    public interface IPrepaidUsagesService
    {
        /// <summary>
        /// Unlike the postpaid service, this takes no product and returns a concrete List.
        /// </summary>
        Task<List<Bucket>> GetPrepaidUsages(BaseViewModel actualViewModel);

        Task<UsageDetails<IUsageSummaryViewModel>> GetPrepaidUsageSummaryDetails(Product product,
            BaseViewModel actualViewModel, Period usagePeriod = null);

        /// <summary>
        /// usagePeriod defaults to null, so callers that pass no period leave its handling to the
        /// implementation.
        /// </summary>
        Task<UsageDetails<UsageItem>> GetPrepaidUsageDetails(Product product, UsageSummaryType usageSummaryType,
            BaseViewModel actualViewModel, Period usagePeriod = null);
    }
}
