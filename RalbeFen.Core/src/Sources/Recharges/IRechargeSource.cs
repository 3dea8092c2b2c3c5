/*
 * Contract for prepaid recharges: recharge history for a date range, piggy transfers, extending or
 * recovering general cash, and a check that a number can be recharged.
 */
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Errors;
using RalbeFen.Api.Online.Model.Prepaid;
using RalbeFen.Core.Model.Recharges;
using RalbeFen.Core.ViewModel._base;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RalbeFen.Core.Sources.Recharges
{
    public interface IRechargeSource
    {
        /// <summary>
        /// dateFrom and dateTo are strings, and the DataStrategy has no default.
        /// </summary>
        Task<IList<RechargeRecord>> GetPrepaidRechargesHistory(string msisdn, string dateFrom, string dateTo,
            DataStrategy dataStrategy, BaseViewModel actualViewModel);

        /// <summary>
        /// value is a decimal amount sent with a PiggyTarget; the call returns a string result.
        /// </summary>
        Task<string> PostTransferPiggy(string msisdn, decimal value, PiggyTarget target, BaseViewModel actualViewModel);

        /// <summary>
        /// daysOption comes before msisdn here and in PostRecoveryGeneralCash, unlike the other
        /// three methods, which take msisdn first.
        /// </summary>
        Task<PrepaidExtendGcResult> PostExtendGeneralCash(string daysOption, string msisdn,
            BaseViewModel actualViewModel);

        Task<PrepaidExtendGcResult> PostRecoveryGeneralCash(string daysOption, string msisdn,
            BaseViewModel actualViewModel);
        Task<bool> CheckNumberIsRechargeable(string msisdn, BaseViewModel actualViewModel);
    }
}
