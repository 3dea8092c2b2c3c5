/*
 * Contract for prepaid recharges: recharge history, piggy transfers for the active account or a
 * given MSISDN, saving, loading, updating and removing recharge numbers, and the values, bonuses,
 * default email and link used for the recharge service.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Recharges;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Recharges.Items;

namespace RalbeFen.Core.Services.Recharges
{
    public interface IRechargeService
    {
        /// <summary>
        /// dataStrategy defaults to default(DataStrategy), the enum's zero value, so an omitted
        /// argument uses whichever member has that value.
        /// </summary>
        Task<IList<RechargeItem>> GetPrepaidRechargesHistory(BaseViewModel actualViewModel, DataStrategy dataStrategy = default);

        /// <summary>
        /// Unlike TransferPiggy, this takes no MSISDN.
        /// </summary>
        Task TransferPiggyForActiveAccount(decimal value, PiggyTarget target, BaseViewModel actualViewModel);

        Task TransferPiggy(string msisdn, decimal value, PiggyTarget target, BaseViewModel actualViewModel);

        Task<AddressBookContact> GetAddressBookContact();

        Task<RechargeNumber> SaveNewNumber(string number);

        Task<IList<RechargeNumberSelectableItem>> LoadNumbers();

        /// <summary>
        /// Synchronous, unlike SaveNewNumber and RemoveNumber, and hands back a RechargeNumber.
        /// </summary>
        RechargeNumber UpdateNumber(RechargeNumber number);

        IEnumerable<decimal> GetRechargeServiceValues();

        IEnumerable<PrepaidTopupBonuses> GetRechargeServiceBonuses();

        Task<RechargeNumber> GetNumber();

        RechargeNumber GetDefaultPrepaidNumberFromAccounts();

        string GetDefaultEmail();

        /// <summary>
        /// The phone number, email and value arrive as separate arguments and the link comes back
        /// as a string.
        /// </summary>
        string GetRechargeServiceLink(string phoneNumber, string email, decimal value);

        Task RemoveNumber(RechargeNumber rechargeNumber);

        /// <summary>
        /// Gets recharge default value.
        /// </summary>
        /// <returns> Recharge default value.</returns>
        uint GetRechargeDefaultValue();
    }
}
