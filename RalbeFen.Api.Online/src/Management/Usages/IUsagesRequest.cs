/*
 * Declares asynchronous usage queries keyed by publicId and an isFix flag, plus a cost query keyed
 * by BillingType and account id, each wrapped in ApiBaseModel.
 */
using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.Usage;
using Bucket = RalbeFen.Api.Online.Model.Usage.Bucket;

namespace RalbeFen.Api.Online.Management.Usages
{
    public interface IUsagesRequest
    {
        Task<ApiBaseModel<IList<Bucket>>> GetBuckets(string publicId, bool isFix, Cache.DataStrategy dataStrategy,
            CancellationToken token);

        /// <summary>
        /// Unlike GetBuckets and GetUsageStatistics, this call takes no Cache.DataStrategy.
        /// </summary>
        Task<ApiBaseModel<IList<Model.Usage.Usage>>> GetUsage(string publicId, bool isFix, CancellationToken token);

        Task<ApiBaseModel<IList<Statistic>>> GetUsageStatistics(string publicId, bool isFix,
            Cache.DataStrategy dataStrategy, CancellationToken token);

        Task<ApiBaseModel<AccountCurrentCost>> GetAccountCurrentCosts(BillingType accountType, string accountId,
            CancellationToken token);
    }
}
