/*
 * Contract for usage data on mobile msisdns and fixed public ids: buckets, statistics, detailed
 * usage, prepaid state, prepaid usages for a date range, and current account costs. Msisdn bucket
 * and statistics reads let the caller pick a DataStrategy, with NewIfNotCached as the default,
 * while the fixed reads take none.
 */
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Model.Prepaid;
using RalbeFen.Api.Online.Model.Usage;
using RalbeFen.Core.ViewModel._base;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Bucket = RalbeFen.Core.Model.Usages.Bucket;

namespace RalbeFen.Core.Sources.Usages
{
    public interface IUsagesSource
    {
        /// <summary>
        /// Bucket resolves through the alias to RalbeFen.Core.Model.Usages.Bucket, not to the
        /// Bucket in the imported API usage namespace.
        /// </summary>
        Task<IList<Bucket>> GetUsagesByMsisdn(string msisdn, BaseViewModel actualViewModel,
            DataStrategy dataStrategy = DataStrategy.NewIfNotCached);

        Task<IList<Statistic>> GetUsageStatisticsByMsisdn(string msisdn, BaseViewModel actualViewModel,
            DataStrategy dataStrategy = DataStrategy.NewIfNotCached);

        Task<IList<Statistic>> GetUsageStatisticsByFix(string publicId, BaseViewModel actualViewModel);
        Task<IList<Bucket>> GetUsagesByFix(string publicId, BaseViewModel actualViewModel);

        /// <summary>
        /// Unlike the msisdn usage reads, the strategy here has no default.
        /// </summary>
        Task<PrepaidAccountState> GetPrepaidStatusAndSaveToDataBase(string msisdn, DataStrategy dataStrategy,
            BaseViewModel actualViewModel);

        /// <summary>
        /// One method covers both kinds of id, with the caller setting isFix. The return type is
        /// fully qualified to name the API Usage model.
        /// </summary>
        Task<IList<Api.Online.Model.Usage.Usage>> GetDetailedUsageList(string publicId, bool isFix, BaseViewModel actualViewModel);
        /// <summary>
        /// Dates are DateTime values here, unlike the string dates in the recharge history.
        /// </summary>
        Task<UsageHistory> GetPrepaidUsages(string msisdn, PiggyUsageType type, DateTime dateFrom, DateTime dateTo, BaseViewModel actualViewModel);
        Task<AccountCurrentCost> GetAccountCurrentCosts(BillingType accountType, string accountId, BaseViewModel actualViewModel);
    }
}
