/*
 * Fetches usage, cost, statistics and prepaid data from the online API through the connection
 * service and turns some of it into core models. Each call goes through _cs.Request with the given
 * view model and asks for a token refresh when the server answers Unauthorized. Most methods
 * return the response's Data unchanged, so a missing payload comes back as null. Mobile bucket
 * lists are mapped, deduplicated by the unlimited-bucket filter and then reshaped for EU roaming,
 * while fixed-line bucket lists skip the roaming step. The prepaid status call also stores the
 * tariff in the local database and on the active billing account.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Model.Prepaid;
using RalbeFen.Api.Online.Model.Usage;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.DataBase;
using RalbeFen.Core.Services.Connections;
using RalbeFen.Core.Sources.Users;
using RalbeFen.Core.Sources.Usages.Mappers;
using RalbeFen.Core.Utils.Interfaces;
using RalbeFen.Core.ViewModel._base;
using Bucket = RalbeFen.Core.Model.Usages.Bucket;

namespace RalbeFen.Core.Sources.Usages
{
    public class UsagesSource : IUsagesSource
    {
        private readonly IConnectionService _cs;
        private readonly IUserRepository _userRepository;
        private readonly IUsagesMapper _usagesMapper;
        private readonly IUnlimitedBucketsFilter _unlimitedBucketsFilter;
        private readonly IInternetDataBucketsFilter _internetDataBucketsFilter;
        private readonly IDataBase _dataBase;

        public UsagesSource(IConnectionService connectionService, IUsagesMapper usagesMapper,
            IUnlimitedBucketsFilter unlimitedBucketsFilter, IInternetDataBucketsFilter internetDataBucketsFilter, IDataBase dataBase, IUserRepository userRepository)
        {
            _cs = connectionService;
            _usagesMapper = usagesMapper;
            _unlimitedBucketsFilter = unlimitedBucketsFilter;
            _internetDataBucketsFilter = internetDataBucketsFilter;
            _dataBase = dataBase;
            _userRepository = userRepository;
        }

        public async Task<IList<Bucket>> GetUsagesByMsisdn(string msisdn, BaseViewModel actualViewModel, DataStrategy dataStrategy = DataStrategy.NoCache)
        {
            // The second argument is false here and true in the Fix variants. When Data is null,
            // buckets is null and is handed to the filter as it is.
            var buckets = (await _cs.Request(
                (apiClient, cancellationToken) => apiClient.Usage.GetBuckets(msisdn, false, dataStrategy, cancellationToken),
                actualViewModel, shouldRefreshToken: true, statusForRefreshToken: HttpStatusCode.Unauthorized))
                .Data?.Select(_usagesMapper.MapBucket);
            
            var correctlyMergedBuckets = _unlimitedBucketsFilter.FilterDuplicatedBuckets(buckets).ToList();
            // Only this path applies the roaming reshaping, which nests the capped 752 bucket
            // under the DataRoamingUE bucket.
            return _internetDataBucketsFilter.ConfigureBucketListForProperRoamingUeData(correctlyMergedBuckets);
        }

        public async Task<IList<Bucket>> GetUsagesByFix(string publicId, BaseViewModel actualViewModel)
        {
            // This always requests without cache, unlike GetUsagesByMsisdn, where the caller picks
            // the DataStrategy.
            var buckets = (await _cs.Request(
                (apiClient, cancellationToken) => apiClient.Usage.GetBuckets(publicId, true, DataStrategy.NoCache, cancellationToken),
                actualViewModel, shouldRefreshToken: true, statusForRefreshToken: HttpStatusCode.Unauthorized))
                .Data?.Select(_usagesMapper.MapBucket);
            
            // The fixed-line result is only deduplicated, with no roaming step.
            var correctlyMergedBuckets = _unlimitedBucketsFilter.FilterDuplicatedBuckets(buckets).ToList();

            return correctlyMergedBuckets;
        }

        public async Task<IList<Statistic>> GetUsageStatisticsByMsisdn(string msisdn, BaseViewModel actualViewModel, DataStrategy dataStrategy = DataStrategy.NoCache)
        {
            // The statistics are returned exactly as the API sends them, with no mapping or
            // filtering.
            var backets = (await _cs.Request(
                (apiClient, cancellationToken) => apiClient.Usage.GetUsageStatistics(msisdn, false, dataStrategy, cancellationToken),
                actualViewModel, shouldRefreshToken: true, statusForRefreshToken: HttpStatusCode.Unauthorized))
                .Data;

            return backets;
        }

        public async Task<AccountCurrentCost> GetAccountCurrentCosts(BillingType accountType, string accountId, BaseViewModel actualViewModel)
        {
            // Costs are looked up by billing type and account id rather than by number or public
            // id.
            var accountCurrentCost = (await _cs.Request(
                (apiClient, cancellationToken) => apiClient.Usage.GetAccountCurrentCosts(accountType, accountId, cancellationToken),
                actualViewModel, shouldRefreshToken: true, statusForRefreshToken: HttpStatusCode.Unauthorized))
                .Data;

            return accountCurrentCost;
        }

        public async Task<IList<Statistic>> GetUsageStatisticsByFix(string publicId, BaseViewModel actualViewModel)
        {
            var backets = (await _cs.Request(
                (apiClient, cancellationToken) => apiClient.Usage.GetUsageStatistics(publicId, true, DataStrategy.NoCache, cancellationToken),
                actualViewModel, shouldRefreshToken: true, statusForRefreshToken: HttpStatusCode.Unauthorized))
                .Data;

            return backets;
        }

        public async Task<IList<Api.Online.Model.Usage.Usage>> GetDetailedUsageList(string publicId, bool isFix, BaseViewModel actualViewModel)
        {
            // isFix is passed straight through as the flag that the other methods set to a fixed
            // value.
            return (await _cs.Request(
                (apiClient, cancellationToken) => apiClient.Usage.GetUsage(publicId, isFix, cancellationToken),
                actualViewModel, shouldRefreshToken: true, statusForRefreshToken: HttpStatusCode.Unauthorized)).Data;
        }

        public async Task<PrepaidAccountState> GetPrepaidStatusAndSaveToDataBase(string msisdn, DataStrategy dataStrategy, BaseViewModel actualViewModel)
        {
            var result = await _cs.Request((apiClient, cancellationToken) => apiClient.Prepaid.GetStatus(msisdn, dataStrategy, cancellationToken), actualViewModel, shouldRefreshToken: true, statusForRefreshToken: HttpStatusCode.Unauthorized);

            var prepaidStatus = result.Data;
            // When the API gives no status, nothing is saved and the billing account is left
            // alone.
            if (prepaidStatus == null)
            {
                return null;
            }

            // This is awaited before the in-memory update, so a failing database write stops the
            // method before PrepaidTariff is set.
            await SavePrepaidProduct(msisdn, prepaidStatus);

            // ActiveUser and its ActiveBillingAccount are dereferenced without checks.
            var activeBillingAccount = _userRepository.ActiveUser.ActiveBillingAccount;
            // Only an empty tariff is filled. An existing value on the active billing account is
            // kept even when the API reports another one, although the stored PrepaidProduct is
            // updated.
            if (string.IsNullOrEmpty(activeBillingAccount.PrepaidTariff))
            {
                activeBillingAccount.PrepaidTariff = prepaidStatus.Tariff;
            }

            return prepaidStatus;
        }

        /// <summary>
        /// Keeps one stored PrepaidProduct per number in step with the reported tariff. It inserts
        /// a row when none exists, updates the row when the tariff differs, and otherwise writes
        /// nothing.
        /// </summary>
        private async Task SavePrepaidProduct(string msisdn, PrepaidAccountState prepaidStatus)
        {
            // get old prepaid
            var prepaidProducts = await _dataBase.ReadTable<PrepaidProduct>();
            // A null table read is treated like an empty table. If several rows share the number,
            // only the first one is compared and updated.
            var savePrepaidProduct = prepaidProducts?.FirstOrDefault(prepaid => prepaid.Msisdn == msisdn);

            if (savePrepaidProduct == null)
            {
                // add new prepaid tariff to database                        
                savePrepaidProduct = new PrepaidProduct
                {
                    Msisdn = msisdn,
                    TariffName = prepaidStatus.Tariff
                };
                await _dataBase.SaveNewInTable(savePrepaidProduct);
            }
            else if (savePrepaidProduct.TariffName != prepaidStatus.Tariff)
            {
                // save changes only if there is something new
                savePrepaidProduct.TariffName = prepaidStatus.Tariff;
                await _dataBase.SaveChangesInTable(savePrepaidProduct);
            }
        }

        public async Task<UsageHistory> GetPrepaidUsages(string msisdn, PiggyUsageType type, DateTime dateFrom, DateTime dateTo, BaseViewModel actualViewModel)
        {
            // Both dates are sent as year-month-day strings, so any time of day on dateFrom and
            // dateTo is dropped.
            var usages = await _cs.Request((apiClient, cancellationToken) => apiClient.Prepaid.GetUsages(msisdn, type, dateFrom.ToString("yyyy-MM-dd"), dateTo.ToString("yyyy-MM-dd"), cancellationToken), actualViewModel, shouldRefreshToken: true, statusForRefreshToken: HttpStatusCode.Unauthorized);

            return usages.Data;
        }
    }
}
