/*
 * Queries usage data for a product or an account: buckets, usage, usage statistics and current
 * account costs. The first three turn the caller's publicId into a prefixed product id and send it
 * as a query argument. The current-costs call instead puts the billing type and account id in the
 * path. Only the bucket and statistics calls take a caller-chosen data strategy; the other two
 * pass no cache config.
 */
using RalbeFen.Api.Online.Core;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.Usage;
using RalbeFen.Api.Online.Utils.Extensions;
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Management.Usages;

public class UsagesRequest : IUsagesRequest
{
    private readonly IApiRequest _apiRequest;

    public UsagesRequest(IApiRequest apiRequest)
    {
        _apiRequest = apiRequest;
    }

    /// <summary>
    /// Get Curent usage for a product
    /// </summary>
    public Task<ApiBaseModel<IList<Bucket>>> GetBuckets(string publicId, bool isFix, Cache.DataStrategy dataStrategy, CancellationToken token)
    {
        // For publicId "123", isFix true gives "ins-123" and false gives "msisdn-123". GetUsage
        // and GetUsageStatistics repeat the same rule.
        var productPublilcId = isFix ? string.Format("ins-{0}", publicId) : string.Format("msisdn-{0}", publicId);
        // This endpoint names the argument publicId, whereas the usage and statistics calls name
        // it productPublicId.
        var args = new Dictionary<string, string>
        {
            {"publicId", productPublilcId}
        };

        return _apiRequest.GetAsync<IList<Bucket>>("usageManagement/v1/buckets", token, "USAGE_BUCKETS_URL", args, null, new Cache.CacheConfig(dataStrategy), true, true, false);
    }

    /// <summary>
    /// Get Curent usage for a product
    /// </summary>
    public Task<ApiBaseModel<IList<Usage>>> GetUsage(string publicId, bool isFix, CancellationToken token)
    {
        var productPublilcId = isFix ? string.Format("ins-{0}", publicId) : string.Format("msisdn-{0}", publicId);
        var args = new Dictionary<string, string>
        {
            {"productPublicId", productPublilcId}
        };

        return _apiRequest.GetAsync<IList<Usage>>("usageManagement/v1/usage", token, "USAGE_URL", args, null, null, true, true, false);
    }

    public Task<ApiBaseModel<IList<Statistic>>> GetUsageStatistics(string publicId, bool isFix, Cache.DataStrategy dataStrategy, CancellationToken token)
    {
        var productPublilcId = isFix ? string.Format("ins-{0}", publicId) : string.Format("msisdn-{0}", publicId);
        var args = new Dictionary<string, string>
        {
            {"productPublicId", productPublilcId}
        };

        return _apiRequest.GetAsync<IList<Statistic>>("usageManagement/v1/usageStatistics", token, "USAGE_STATISTIC_URL", args, null, new Cache.CacheConfig(dataStrategy), true, true, false);
    }

    public Task<ApiBaseModel<AccountCurrentCost>> GetAccountCurrentCosts(BillingType accountType, string accountId, CancellationToken token)
    {
        // GetMSBillingType turns the BillingType enum into the path segment that comes before the
        // account id.
        return _apiRequest.GetAsync<AccountCurrentCost>($"usageManagement/v1/accounts/{accountType.GetMSBillingType()}/{accountId}/currentCosts", token, "USAGE_ACCOUNT_CURRENT_COSTS_URL", null, null, null, true, true, false);
    }
}
