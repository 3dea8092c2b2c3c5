/*
 * Contract for the prepaid recharge features: recharge history, piggy transfers, locally saved and
 * account-based recharge numbers, and address-book contact selection. It also covers the recharge
 * amounts, bonuses, default value and recharge link.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Core.Model;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Recharges.Items;
using RalbeFen.Core.Model.Recharges;

namespace RalbeFen.Core.Services.Recharges
{
    public interface IRechargeService
    {
        /// <summary>
        /// The implementation returns an empty list, never null, when no prepaid account exists or
        /// no records come back.
        /// </summary>
        Task<IList<RechargeItem>> GetPrepaidRechargesHistory(BaseViewModel actualViewModel, DataStrategy dataStrategy = DataStrategy.NoCache);

        Task TransferPiggyForActiveAccount(decimal value, PiggyTarget target, BaseViewModel actualViewModel);

        Task TransferPiggy(string msisdn, decimal value, PiggyTarget target, BaseViewModel actualViewModel);

        Task<AddressBookContact> GetAddressBookContact();

        Task<RechargeNumber> SaveNewNumber(string number);

        Task<IList<RechargeNumberSelectableItem>> LoadNumbers();

        /// <summary>
        /// Synchronous, and it may return a different instance from the one passed in.
        /// </summary>
        RechargeNumber UpdateNumber(RechargeNumber number);

        Task RemoveNumber(RechargeNumber rechargeNumber);

        uint GetRechargeDefaultValue();

        IEnumerable<decimal> GetRechargeServiceValues();

        IEnumerable<PrepaidTopupBonuses> GetRechargeServiceBonuses();

        Task<RechargeNumber> GetNumber();

        string GetDefaultEmail();

        RechargeNumber GetDefaultPrepaidNumberFromAccounts();

        string GetRechargeServiceLink(string phoneNumber, string email, decimal value);
    }
}
