/*
 * Serves usage data for a demo without calling a service. Each method reads a named embedded JSON
 * resource through the JSON service and wraps the parsed result in an ApiBaseModel via the
 * factory. Resource names are passed explicitly with nameof, so they match these method names. For
 * buckets and statistics, one specific public id has its own resource, and every other id gets the
 * shared one.
 */
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Management.Usages;
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.Usage;
using RalbeFen.Demo.Utils;
using RalbeFen.Utils.Interfaces;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace RalbeFen.Demo
{
    public class DemoUsagesRequest : IUsagesRequest
    {
        private readonly IJsonService _jsonService;
        private readonly IDemoApiFactory _demoApiFactory;

        public DemoUsagesRequest(IJsonService jsonService, IDemoApiFactory demoApiFactory)
        {
            _jsonService = jsonService;
            _demoApiFactory = demoApiFactory;
        }

        public async Task<ApiBaseModel<IList<Bucket>>> GetBuckets(string publicId, bool isFix, DataStrategy dataStrategy, CancellationToken token)
        {
            // An exact match on this id reads the resource GetBuckets510600600. Any other id, null
            // included, falls through to the shared GetBuckets data.
            if (publicId == "510600600")
            {
                var result2 = await _jsonService.ReadJsonFile(nameof(GetBuckets) + publicId);
                return _demoApiFactory.CreateApiBaseModel<IList<Bucket>>(result2);

            }

            var result = await _jsonService.ReadJsonFile(nameof(GetBuckets));
            return _demoApiFactory.CreateApiBaseModel<IList<Bucket>>(result);
        }
        public async Task<ApiBaseModel<IList<Usage>>> GetUsage(string publicId, bool isFix, CancellationToken token)
        {
            var result = await _jsonService.ReadJsonFile(nameof(GetUsage));
            return _demoApiFactory.CreateApiBaseModel<IList<Usage>>(result);
        }
        public async Task<ApiBaseModel<IList<Statistic>>> GetUsageStatistics(string publicId, bool isFix, DataStrategy dataStrategy, CancellationToken token)
        {
            // Uses the same per-id split as GetBuckets, reading GetUsageStatistics510600600 for
            // the matching id.
            if (publicId == "510600600")
            {
                var result2 = await _jsonService.ReadJsonFile(nameof(GetUsageStatistics) + publicId);
                return _demoApiFactory.CreateApiBaseModel<IList<Statistic>>(result2);

            }

            var result = await _jsonService.ReadJsonFile(nameof(GetUsageStatistics));
            return _demoApiFactory.CreateApiBaseModel<IList<Statistic>>(result);
        }
        public async Task<ApiBaseModel<AccountCurrentCost>> GetAccountCurrentCosts(BillingType accountType, string accountId, CancellationToken token)
        {
            var result = await _jsonService.ReadJsonFile(nameof(GetAccountCurrentCosts));
            return _demoApiFactory.CreateApiBaseModel<AccountCurrentCost>(result);
        }
    }
}
