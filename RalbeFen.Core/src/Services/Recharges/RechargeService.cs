/*
 * Serves the recharge screens from the active user's billing accounts, a local table of saved
 * numbers, and the recharge source, with the link template, bonuses and default value read from
 * remote configuration. Prepaid, non-fixed accounts act as built-in recharge numbers. LoadNumbers
 * merges them with the saved rows, and GetNumber picks one to preselect using the last recharged
 * number kept in app history.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Exceptions.DomainExceptions;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Recharges;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Sources.Recharges;
using RalbeFen.Core.Sources.Users;
using RalbeFen.Core.Utils.Builders;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.Utils.Interfaces;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Recharges.Items;
using RalbeFen.Core.Services.RemoteConfig;

namespace RalbeFen.Core.Services.Recharges
{
    public class RechargeService : IRechargeService
    {
        private readonly IUserRepository _userRepository;
        private readonly IRechargeSource _rechargeSource;
        private readonly IAddressBookService _addressBookService;
        private readonly IDataBase _dataBase;
        private readonly IAppRemoteConfigService _remoteConfigService;

        public RechargeService(
            IUserRepository userRepository,
            IRechargeSource rechargeSource,
            IAddressBookService addressBookService,
            IDataBase dataBase,
            IAppRemoteConfigService remoteConfigService)
        {
            _userRepository = userRepository;
            _rechargeSource = rechargeSource;
            _addressBookService = addressBookService;
            _dataBase = dataBase;
            _remoteConfigService = remoteConfigService;
        }

        /// <summary>
        /// Reads up to twelve months of recharges for one prepaid number. Each record is mapped to
        /// a display item with a formatted date, amount and currency unit.
        /// </summary>
        public async Task<IList<RechargeItem>> GetPrepaidRechargesHistory(BaseViewModel actualViewModel, DataStrategy dataStrategy = DataStrategy.NoCache)
        {
            var prepaidBillingAccount = _userRepository?.ActiveUser?.ActiveBillingAccount;

            // If the active account is missing or not prepaid, the first prepaid non-fixed account
            // is used instead. An empty list is returned only when no such account exists.
            if (prepaidBillingAccount == null || !prepaidBillingAccount.IsPrepaid)
            {
                prepaidBillingAccount = GetDefaultPrepaidAccount();
                if (prepaidBillingAccount == null)
                {
                    return new List<RechargeItem>();
                }
            }

            const int MAX_PRIOR_MONTHS = 12;

            // dateTo holds the date twelve months back and dateFrom holds today, both as
            // yyyy-MM-dd, and they are passed to the source in that order.
            var dateTo = System.DateTime.Now.AddMonths(-MAX_PRIOR_MONTHS).ToString("yyyy-MM-dd");
            var dateFrom = System.DateTime.Now.ToString("yyyy-MM-dd");

            var recharges = await _rechargeSource.GetPrepaidRechargesHistory(
                prepaidBillingAccount.Msisdn,
                dateTo,
                dateFrom,
                dataStrategy,
                actualViewModel);
            if (recharges == null || !recharges.Any())
            {
                return new List<RechargeItem>();
            }

            return recharges.Select(recharge =>
                new RechargeItem(
                    recharge.Description,
                    string.Format(Wording.DATE_FORMAT, recharge.RecordTime),
                    $"{recharge.RechargeAmount.Amount.GetPrettyMoney():#.00}",
                    Wording.CURRENCY_UNIT
                )).ToList();
            }

            /// <summary>
            /// The active account must be prepaid and have an MSISDN, otherwise
            /// TransferPiggyException is thrown. There is no fallback to another prepaid account.
            /// </summary>
            public async Task TransferPiggyForActiveAccount(
            decimal value,
            PiggyTarget target,
            BaseViewModel actualViewModel)
            {
                var prepaidBillingAccount = _userRepository?.ActiveUser?.ActiveBillingAccount;

                if (prepaidBillingAccount == null || !prepaidBillingAccount.IsPrepaid || prepaidBillingAccount.Msisdn == null)
                {
                    throw new TransferPiggyException();
                }

                await TransferPiggy(prepaidBillingAccount.Msisdn, value, target, actualViewModel);
            }

            public async Task TransferPiggy(
            string msisdn,
            decimal value,
            PiggyTarget target,
            BaseViewModel actualViewModel)
            {
                // All returns true on an empty list, so a user with no billing accounts always
                // gets MsisdnNotFoundException. In that case no request is sent.
                if (_userRepository.ActiveUser.BillingAccounts.All(account => account.Msisdn != msisdn))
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
            /// Keeps one row per number. A matching row is updated in place, with its Name reset to
            /// the raw number, and is returned. Otherwise a new row is inserted.
            /// </summary>
            public async Task<RechargeNumber> SaveNewNumber(string number)
            {
                var prepaidNumbers = await _dataBase.ReadTable<RechargeNumber>();

                var rechargeItem = prepaidNumbers.FirstOrDefault(x => x.Number == number);

                if (rechargeItem != null)
                {
                    rechargeItem.Name = number;
                    rechargeItem.Number = number;

                    await _dataBase.SaveChangesInTable(rechargeItem);
                }
                else
                {
                    rechargeItem = new RechargeNumber
                    {
                        Name = number,
                        Number = number
                    };

                    await _dataBase.SaveNewInTable(rechargeItem);
                }

                return rechargeItem;
            }

            /// <summary>
            /// Saved rows come first and are marked removable, then prepaid account numbers that
            /// are not saved, marked non-removable. A number that is both saved and on an account
            /// appears once, as removable.
            /// </summary>
            public async Task<IList<RechargeNumberSelectableItem>> LoadNumbers()
            {
                var items = new List<RechargeNumberSelectableItem>();

                var rechargeNumbers = await _dataBase.ReadTable<RechargeNumber>();

                // This filter reads rechargeNumbers before the null fallback below, so a null
                // table result keeps every prepaid number.
                var prepaidNumbers = GetPrepaidNumbers()
                    .Where(prepaidItem => rechargeNumbers?.FirstOrDefault(x => x.Number == prepaidItem.Number) == null).ToList();

                var rechargeTable = rechargeNumbers ?? Enumerable.Empty<RechargeNumber>();


                foreach (var item in rechargeTable)
                {
                    // ProcessNumber changes each item in place, so the name and image come from
                    // the address book rather than from the saved values.
                    ProcessNumber(item);
                    items.Add(CreateRechargeNumberSelectableItem(item, true));
                }

                foreach (var prepaidNumber in prepaidNumbers)
                {
                    ProcessNumber(prepaidNumber);
                    items.Add(CreateRechargeNumberSelectableItem(prepaidNumber, false));
                }

                return items;
            }

            /// <summary>
            /// A fixed list of eight amounts; unlike the bonuses, it is not read from remote
            /// configuration.
            /// </summary>
            public IEnumerable<decimal> GetRechargeServiceValues()
            {
                return new List<decimal> { 5, 10, 25, 30, 40, 50, 100, 200 };
            }

            public IEnumerable<PrepaidTopupBonuses> GetRechargeServiceBonuses()
            {
                return _remoteConfigService.RechargeServiceBonuses();
            }

            /// <summary>
            /// Without an active account, an empty RechargeNumber is returned. A prepaid active
            /// account returns its own number with an empty owner name. Otherwise the loaded list
            /// is searched for the last recharged number.
            /// </summary>
            public async Task<RechargeNumber> GetNumber()
            {
                var billingAccount = _userRepository?.ActiveUser?.ActiveBillingAccount;
                if (billingAccount == null)
                {
                    return new RechargeNumber();
                }

                if (billingAccount.IsPrepaid)
                {
                    return CreateRechargeNumber(billingAccount, "");
                }

                var numbers = await LoadNumbers();
                var savedNumber = AppHistory.LastRechargedNumber;
                var prepaidNumbers = numbers.Where(number => number.RechargeNumber.Number == savedNumber).ToList();

                var defaultNumber = GetDefaultPrepaidNumberFromAccounts();
                // The account default wins if it exists and either the saved number is not listed
                // or equals the default. If the saved number is listed and differs from the
                // default, the listed entry is returned. With no match and no prepaid account, the
                // result is null.
                if (defaultNumber != null && (prepaidNumbers.Count() == 0 || defaultNumber.Number == savedNumber))
                {
                    return defaultNumber;
                }
                var rechargeNumberSelectableItem = prepaidNumbers.FirstOrDefault();
                return rechargeNumberSelectableItem?.RechargeNumber;
            }

            /// <summary>
            /// The owner name is the first and last name joined by a space. The active account is
            /// used if it is prepaid, otherwise the first prepaid non-fixed account; if there is
            /// neither, the result is null.
            /// </summary>
            public RechargeNumber GetDefaultPrepaidNumberFromAccounts()
            {
                var user = _userRepository.ActiveUser;
                var billingAccount = user.ActiveBillingAccount;
                var combineFirstAndLastName = user.FirstName + " " + user.LastName;
                if (billingAccount.IsPrepaid)
                {
                    return CreateRechargeNumber(billingAccount, combineFirstAndLastName);
                }

                var defaultAccount = GetDefaultPrepaidAccount();

                return defaultAccount != null ? CreateRechargeNumber(defaultAccount, combineFirstAndLastName) : null;
            }

            public string GetDefaultEmail()
            {
                return _userRepository.ActiveUser.Email;
            }

            public string GetRechargeServiceLink(string phoneNumber, string email, decimal value)
            {
                // The template receives the phone number without spaces, the email and the amount
                // as format arguments 0, 1 and 2.
                return string.Format(_remoteConfigService.RechargeServiceLink(), phoneNumber.Replace(" ", string.Empty), email, value);
            }

            public Task RemoveNumber(RechargeNumber rechargeNumber)
            {
                return _dataBase.Remove(rechargeNumber);
            }

            public uint GetRechargeDefaultValue()
            {
                return _remoteConfigService.GetRechargeDefaultValue();
            }

            /// <summary>
            /// If the number matches a prepaid account, a new RechargeNumber carrying the owner's
            /// name is returned and the argument is left unchanged. Otherwise the argument itself
            /// is refreshed from the address book and returned.
            /// </summary>
            public RechargeNumber UpdateNumber(RechargeNumber number)
            {
                if (number == null)
                {
                    throw new System.ArgumentNullException(nameof(number) + " cannot be null");
                }
                var prepaid = GetPrepaidNumbers().ToList();
                var prepaidItem = prepaid.FirstOrDefault(rechargeNumber => rechargeNumber.Number == number.Number);

                if (prepaidItem == null) return ProcessNumber(number);

                var user = _userRepository.ActiveUser;

                prepaidItem.ResolveProduct(CoreProductType.Prepaid, _addressBookService, number.Number,
                    user.FirstName + " " + user.LastName);
                return prepaidItem;
            }

            private RechargeNumber CreateRechargeNumber(BillingAccount prepaidAccount, string combineFirstAndLastName = "")
            {
                // The display name is the prepaid tariff when set, otherwise the account name.
                var name = prepaidAccount.PrepaidTariff ?? prepaidAccount.Name;

                var rechargeNumber = new RechargeNumber(prepaidAccount.Msisdn, name);

                rechargeNumber.ResolveProduct(CoreProductType.Prepaid, _addressBookService, prepaidAccount.Msisdn, combineFirstAndLastName);
                return rechargeNumber;
            }

            /// <summary>
            /// Changes and returns the same instance. With a contact named 'Ana', Name becomes
            /// 'Ana' and Value becomes the formatted number. Without a named contact, Name becomes
            /// the formatted number and Value is empty.
            /// </summary>
            private RechargeNumber ProcessNumber(RechargeNumber rechargeItem)
            {
                var numberDetails = _addressBookService.FindContactByNumber(rechargeItem.Number);
                var formatedNumber = TelephoneNumberFormatter.Convert(rechargeItem.Number, true);

                rechargeItem.Image = numberDetails?.Image ?? string.Empty;
                rechargeItem.Value = string.IsNullOrEmpty(numberDetails?.Name) ? string.Empty : formatedNumber;
                rechargeItem.Name = string.IsNullOrEmpty(numberDetails?.Name) ? formatedNumber : numberDetails.Name;
                return rechargeItem;
            }

            /// <summary>
            /// Returns null when there is no active user. Otherwise it returns the first prepaid,
            /// non-fixed account, or null if there is none.
            /// </summary>
            private BillingAccount GetDefaultPrepaidAccount()
            {

                var user = _userRepository.ActiveUser;

                if (user == null)
                {
                    return null;
                }

                return user.BillingAccounts.FirstOrDefault(x => x.IsPrepaid && !x.IsFix);
            }

            /// <summary>
            /// Returns an empty list when the accounts are null or empty. Otherwise it builds a new
            /// RechargeNumber, with an empty owner name, for each prepaid non-fixed account.
            /// </summary>
            private IEnumerable<RechargeNumber> GetPrepaidNumbers()
            {
                var items = new List<RechargeNumber>();

                var accounts = _userRepository.ActiveUser.BillingAccounts;
                if (accounts == null || !accounts.Any()) return items;

                var prepaidAccounts = accounts.Where(x => x.IsPrepaid && !x.IsFix);

                items.AddRange(prepaidAccounts.Select(
                    prepaidAccount => CreateRechargeNumber(prepaidAccount)));

                return items;
            }

            private static RechargeNumberSelectableItem CreateRechargeNumberSelectableItem(RechargeNumber rechargeNumber, bool removable)
            {
                return new(rechargeNumber)
                {
                    IsRemovable = removable
                };
            }

        }
    }
