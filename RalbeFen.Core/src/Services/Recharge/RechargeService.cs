/*
 * Backs the recharge screens for the active user. It reads prepaid recharge history, transfers
 * piggy balances, keeps a local table of saved recharge numbers merged with the user's prepaid
 * accounts, and builds the recharge link from remote config. When the active billing account is
 * not prepaid, most lookups fall back to the user's first prepaid, non-fixed account. Saved and
 * account numbers are relabelled from the address book before they are shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Core.Exceptions.DomainExceptions;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Recharges;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.RemoteConfig;
using RalbeFen.Core.Sources.Recharge;
using RalbeFen.Core.Sources.Users;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.Utils.Interfaces;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Recharges.Items;

namespace RalbeFen.Core.Services.Recharge
{
	public class RechargeService : IRechargeService
	{
		private readonly IUserSource _userSource;
		private readonly IRechargeSource _rechargeSource;
		private readonly IAddressBookService _addressBookService;
		private readonly IDataBase _dataBase;
		private readonly IAppRemoteConfigService _remoteConfigService;

		public RechargeService(IUserSource userSource,
			IRechargeSource rechargeSource,
			IAddressBookService addressBookService,
			IDataBase dataBase,
			IAppRemoteConfigService remoteConfigService)
		{
			_userSource = userSource;
			_rechargeSource = rechargeSource;
			_addressBookService = addressBookService;
			_dataBase = dataBase;
			_remoteConfigService = remoteConfigService;
		}

		public async Task<IList<RechargeItem>> GetPrepaidRechargesHistory(BaseViewModel actualViewModel)
		{
		    // Uses the active account when it is prepaid, otherwise the default prepaid account.
		    // With neither, an empty list is returned without calling the source.
		    var prepaidAccount = _userSource?.ActiveUser?.ActiveBillingAccount;
		    if (prepaidAccount == null || !prepaidAccount.IsPrepaid)
		    {
			    prepaidAccount = GetDefaultPrepaidAccount();
			    if (prepaidAccount == null)
			    {
				    return new List<RechargeItem>();
			    }
		    }

		    // The query covers the twelve months up to today by the local clock, with both ends
		    // sent as yyyy-MM-dd strings.
		    string startingDate = DateTime.Now.AddMonths(-12).ToString("yyyy-MM-dd");
			string endingDate = DateTime.Now.ToString("yyyy-MM-dd");
		    var prepaidRecharges = await _rechargeSource.GetPrepaidRechargesHistory(prepaidAccount.Msisdn, startingDate, endingDate, actualViewModel);

            // Each recharge becomes an item labelled with the active user's full name and the
            // account number. The amount uses "#.00", so 5 becomes "5.00" and 0.5 becomes ".50".
            return prepaidRecharges is null || !prepaidRecharges.Any() ? new List<RechargeItem>() :
				prepaidRecharges.Select(recharge =>
				new RechargeItem(_userSource.ActiveUser.FirstName + " " + _userSource.ActiveUser.LastName,
                prepaidAccount.Msisdn,
				recharge.Description,
				string.Format(Wording.DATE_FORMAT, recharge.RecordTime), 
				string.Format("{0:#.00}", DataConverterHelpers.GetPrettyMoney(recharge.RechargeAmount.Amount)), 
                Wording.CURRENCY_UNIT,
                actionSeeMore: null)).ToList();
		}


		/// <summary>
		/// Throws TransferPiggyException unless there is an active billing account that is prepaid
		/// and has a number, then delegates to TransferPiggy.
		/// </summary>
		public async Task TransferPiggyForActiveAccount(decimal value, PiggyTarget target, BaseViewModel actualViewModel)
		{
			var activeBillingAccount = _userSource?.ActiveUser?.ActiveBillingAccount;
			if (activeBillingAccount == null || activeBillingAccount.IsPrepaid == false || activeBillingAccount.Msisdn == null)
			{
				throw new TransferPiggyException();
			}

			await TransferPiggy(activeBillingAccount.Msisdn, value, target, actualViewModel);
		}

		public async Task TransferPiggy(string msisdn, decimal value, PiggyTarget target, BaseViewModel actualViewModel)
		{
			// The number must belong to one of the active user's billing accounts. If the user has
			// no accounts at all, All returns true and the exception is thrown.
			if (_userSource.ActiveUser.BillingAccounts.All(account => account.Msisdn != msisdn))
			{
				throw new MsisdnNotFoundException(msisdn);
			}

			await _rechargeSource.PostTransferPiggy(msisdn, value, target, actualViewModel);
		}


		public Task<AddressBookContact> GetAddressBookContact()
		{
			return _addressBookService.SelectContact();
		}

		/// <summary>
		/// Saves the new number.
		/// </summary>
		/// <returns>The saved number, updated if it already existed.</returns>
		/// <param name="number">Number.</param>
		/// <param name="email">Email.</param>
		public async Task<RechargeNumber> SaveNewNumber(string number, string email)
		{
			// Matches an existing saved entry by exact number. On a match it updates the email and
			// resets Name to the raw number; otherwise it inserts a new row whose Value starts as
			// the email.
			var numbers = await _dataBase.ReadTable<RechargeNumber>();
			var rechargeItem = numbers.FirstOrDefault(x => x.Number == number);

			if (rechargeItem != null)
			{
				rechargeItem.Email = email;
				rechargeItem.Name = number;
				rechargeItem.Number = number;
				await _dataBase.SaveChangesInTable(rechargeItem);
			}
			else
			{
				rechargeItem = new RechargeNumber
				{
					Value = email,
					Email = email,
					Name = number,
					Number = number
				};
				await _dataBase.SaveNewInTable(rechargeItem);
			}

			return rechargeItem;
		}

		public async Task<IList<RechargeNumberSelectableItem>> LoadNumbers()
		{
			var items = new List<RechargeNumberSelectableItem>();

			var rechargeNumbers = await _dataBase.ReadTable<RechargeNumber>();
			// Account numbers already in the saved table are dropped, so each number appears once.
			// Saved entries come first and can be removed; account entries follow and cannot.
			// ProcessNumber changes these objects only in memory.
			var prepaidNumbers = GetPrepaidNumbers().Where(prepaidItem => rechargeNumbers.FirstOrDefault(x => x.Number == prepaidItem.Number) == null).ToList();

			foreach (var rechargeNumber in rechargeNumbers)
			{
				ProcessNumber(rechargeNumber);
				items.Add(CreateRechargeNumberSelectableItem(rechargeNumber, true));
			}

			foreach (var rechargeNumber in prepaidNumbers)
			{
				ProcessNumber(rechargeNumber);
				items.Add(CreateRechargeNumberSelectableItem(rechargeNumber, false));
			}

			return items;
		}

		public RechargeNumber ProcessNumber(RechargeNumber rechargeItem)
		{
			// Relabels the number in place. With a named contact, Name is the contact name and
			// Value the formatted number; otherwise Name is the formatted number and Value is
			// empty. Image is the contact's image, or empty.
			var foundContact = _addressBookService.FindContactByNumber(rechargeItem.Number);
			var formattedNumber = TelephoneNumberFormatter.Convert(rechargeItem.Number);
			rechargeItem.Image = foundContact?.Image ?? string.Empty;
			rechargeItem.Value = string.IsNullOrEmpty(foundContact?.Name) ? string.Empty : formattedNumber;
			rechargeItem.Name = string.IsNullOrEmpty(foundContact?.Name) ? formattedNumber : foundContact.Name;

			return rechargeItem;
		}

		public IEnumerable<decimal> GetRechargeServiceValues()
		{
			return new List<decimal> {5, 10, 25, 30, 40, 50, 100, 200};
		}

		public IEnumerable<PrepaidTopupBonuses> GetRechargeServiceBonuses()
		{
			return _remoteConfigService.RechargeServiceBonuses();
		}

		/// <summary>
		/// Returns a number for the active account when it is prepaid, else for the default prepaid
		/// account, else null. Both paths resolve product details with the user's full name and
		/// expect an active user with an active billing account.
		/// </summary>
		public RechargeNumber GetDefaultNumber()
		{
			var user = _userSource.ActiveUser;
			var account = user.ActiveBillingAccount;
			//if we are logged in a prepaid account get Info
			if (account.IsPrepaid)
			{
				var rechargeNumber = new RechargeNumber(account.Msisdn, account.Name);
				ProductHelpers.ResolveProduct(rechargeNumber, ProductType.Mobile, _addressBookService, account.Msisdn,
						$"{user.FirstName} {user.LastName}");
				return rechargeNumber;
			}
			//logged in a postpaid account, we need to recharge a prepaid account that belongs to this client
			var prepaidAccount = GetDefaultPrepaidAccount();
			//new client, so no prepaid account, cannot recharge
			if (prepaidAccount == null)
			{
				return null;
			}
			//found a prepaid account, get info
			var n = new RechargeNumber(prepaidAccount.Msisdn, prepaidAccount.Name);
			ProductHelpers.ResolveProduct(n, ProductType.Mobile, _addressBookService, prepaidAccount.Msisdn,
					$"{user.FirstName} {user.LastName}");
			return n;
		}

		public string GetDefaultEmail()
		{
			return _userSource.ActiveUser.Email;
		}

		public string GetRechargeServiceLink(string phoneNumber, string email, decimal value)
		{			
			// The remote template receives the phone number with spaces removed as {0}, the email
			// as {1} and the amount as {2}; for example, "12 34" is sent as "1234".
			return string.Format(_remoteConfigService.RechargeServiceLink(), phoneNumber.Replace(" ", string.Empty), email, value);
		}

		public Task RemoveNumber(RechargeNumber rechargeNumber)
		{
			return _dataBase.Remove(rechargeNumber);
		}


		private BillingAccount GetDefaultPrepaidAccount()
		{
			var user = _userSource.ActiveUser;
			if (user == null)
			{
				return null;
			}
			// Picks the first billing account that is prepaid and not fixed, and returns null when
			// there is no user or no such account.
			return user.BillingAccounts.FirstOrDefault(x => x.IsPrepaid && x.IsFix == false);
		}

		private IEnumerable<RechargeNumber> GetPrepaidNumbers()
		{
			var numbers = new List<RechargeNumber>();
			var billingAccount = _userSource.ActiveUser.ActiveBillingAccount;
			// Makes the same choice as GetDefaultNumber: only the active account when it is
			// prepaid, otherwise every prepaid, non-fixed account of the user.
			if (billingAccount.IsPrepaid)
			{
				numbers.Add(CreateRechargeNumber(billingAccount));
				return numbers;
			}
			var prepaidAccounts = _userSource.ActiveUser.BillingAccounts.Where(x => x.IsPrepaid && x.IsFix == false);
			numbers.AddRange(prepaidAccounts.Select(CreateRechargeNumber));
			return numbers;
		}

		private RechargeNumber CreateRechargeNumber(BillingAccount prepaidAccount)
		{
			// Account-based numbers take the user's email, and product resolution here gets no
			// owner name, unlike GetDefaultNumber.
			var number = new RechargeNumber(prepaidAccount.Msisdn, prepaidAccount.Name)
			{
				Email = GetDefaultEmail()
			};
			ProductHelpers.ResolveProduct(number, ProductType.Mobile, _addressBookService, prepaidAccount.Msisdn);
			return number;
		}

		private static RechargeNumberSelectableItem CreateRechargeNumberSelectableItem(RechargeNumber rechargeNumber, bool removable)
		{
			return new RechargeNumberSelectableItem(rechargeNumber)
			{
				IsRemovable = removable
			};
		}
	}
}
