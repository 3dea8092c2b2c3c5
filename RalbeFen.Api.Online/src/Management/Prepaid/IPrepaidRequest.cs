/*
 * Declares prepaid account operations keyed by msisdn: status, recharge and usage history, service
 * parameters and changes, piggy transfers, general cash extension and recovery, and conversion.
 * Date ranges are passed as strings. Only some reads take a DataStrategy.
 */
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.Prepaid;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace RalbeFen.Api.Online.Management.Prepaid
{
    public interface IPrepaidRequest
    {
        /// <summary>
        /// The amount is a decimal, and the transfer target is chosen by PiggyTarget.
        /// </summary>
        Task<ApiBaseModel<string>> PostPiggyTransfer(string msisdn, decimal amount, PiggyTarget target, CancellationToken token);
        Task<ApiBaseModel<PrepaidAccountState>> GetStatus(string msisdn, DataStrategy dataStrategy, CancellationToken token);
        Task<ApiBaseModel<RechargeHistory>> GetRechargesHistory(string msisdn, string dateFrom, string dateTo, DataStrategy dataStrategy, CancellationToken token);
        /// <summary>
        /// Unlike GetRechargesHistory, this takes no DataStrategy but adds a PiggyUsageType
        /// parameter.
        /// </summary>
        Task<ApiBaseModel<UsageHistory>> GetUsages(string msisdn, PiggyUsageType type, string dateFrom, string dateTo, CancellationToken token);
        Task<ApiBaseModel<PrepaidServiceDetails>> GetServiceParameters(string serviceId, string msisdn, DataStrategy dataStrategy, CancellationToken token);
        /// <summary>
        /// Beyond the service id, msisdn, operation name and customer ids, any further inputs go in
        /// the string dictionary data.
        /// </summary>
        Task<ApiBaseModel<ManageOperationServiceResponse>> PostService(string serviceId, string msisdn, string operationName, string customerId, string mobileCrmId, Dictionary<string, string> data, CancellationToken token);

        /// <summary>
        /// daysOption is passed as a string, as is daysToConvert in PostFerbConversion.
        /// </summary>
        Task<ApiBaseModel<string>> PostExtendGeneralCash(string daysOption ,string msisdn, CancellationToken token);
        Task<ApiBaseModel<string>> PostRecoveryGeneralCash(string daysOption, string msisdn, CancellationToken token);
        Task<ApiBaseModel<ManageFerbConversionResponse>> PostFerbConversion(string msisdn, string daysToConvert, CancellationToken token);
        /// <summary>
        /// The answer is returned as a string rather than a bool.
        /// </summary>
        Task<ApiBaseModel<string>> GetIsRechargeableNumber(string msisdn, CancellationToken token);
    }
}
