/*
 * Recharge calls that take an explicit msisdn: history between string date bounds, a piggy
 * transfer answering with a string, and an ExtendGeneralCash call with a chosen days option that
 * returns PrepaidExtendGcResult.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Model.Prepaid;
using RalbeFen.Core.Model.Recharges;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.Sources.Recharge
{
	public interface IRechargeSource
	{
		Task<IList<RechargeRecord>> GetPrepaidRechargesHistory(string msisdn, string dateFrom, string dateTo,
			BaseViewModel actualViewModel);

		Task<string> PostTransferPiggy(string msisdn, decimal value, PiggyTarget target, BaseViewModel actualViewModel);
		Task<PrepaidExtendGcResult> PostExtendGeneralCash(string extendDaysOption, string msisdn, BaseViewModel actualViewModel);
	}
}
