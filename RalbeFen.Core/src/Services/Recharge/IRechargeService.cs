/*
 * Covers prepaid recharge work: reading recharge history, piggy transfers to a target for either
 * the active account or a given msisdn, and managing saved recharge numbers, including the default
 * number and email. It also supplies the allowed recharge values and bonuses. From a phone number,
 * an email and a value it builds a recharge service link. Saving, loading and removing numbers are
 * asynchronous, while processing a number and reading the defaults are synchronous.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Recharges;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Recharges.Items;

namespace RalbeFen.Core.Services.Recharge
{
	public interface IRechargeService
	{
		Task<IList<RechargeItem>> GetPrepaidRechargesHistory(BaseViewModel actualViewModel);
		Task TransferPiggyForActiveAccount(decimal value, PiggyTarget target, BaseViewModel actualViewModel);
		Task TransferPiggy(string msisdn, decimal value, PiggyTarget target, BaseViewModel actualViewModel);
		Task<AddressBookContact> GetAddressBookContact();
		Task<RechargeNumber> SaveNewNumber(string number, string email);
		Task<IList<RechargeNumberSelectableItem>> LoadNumbers();
		RechargeNumber ProcessNumber(RechargeNumber rechargeItem);
		IEnumerable<decimal> GetRechargeServiceValues();
		IEnumerable<PrepaidTopupBonuses> GetRechargeServiceBonuses();
		RechargeNumber GetDefaultNumber();
		string GetDefaultEmail();
		string GetRechargeServiceLink(string phoneNumber, string email, decimal value);
		Task RemoveNumber(RechargeNumber rechargeNumber);
	}
}
