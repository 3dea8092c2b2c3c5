/*
 * Builds the prepaid screen data for the active user's line. GetPrepaidDetails resolves the active
 * prepaid MSISDN and fetches its account state through the usages source, which also persists it.
 * It sends a "prepaidStatus" analytics event, then turns each balance, the Ferb data and any
 * inactivity fee into ProductDetail cards and returns them in a fixed order.
 * GetPrepaidAccountDetails reuses that list and fetches the state again to build call and receive
 * validity strings. The user repository's active user and active billing account are read in
 * several places, and TimeProvider.Current supplies "now" for every date comparison.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Model.Prepaid;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Exceptions.DomainExceptions;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Dashboard;
using RalbeFen.Core.Model.Details;
using RalbeFen.Core.Model.Prepaid;
using RalbeFen.Core.Model.RemoteAction;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Services.Recharges;
using RalbeFen.Core.Services.RemoteConfig;
using RalbeFen.Core.Sources.Usages;
using RalbeFen.Core.Sources.Users;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.Utils.Interfaces;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Utils;

namespace RalbeFen.Core.Services.ProductDetails
{
    public class PrepaidDetailsService : IPrepaidDetailsService
    {
        /// <summary>
        /// A balance with this Name and a zero value produces no card at all;
        /// CreatePrepaidProductDetail returns null for it.
        /// </summary>
        private const string PREPAID_BALANCE_NAME = "xrecovery";
        /// <summary>
        /// The inactivity fee card needs at least this many idle days: 13 idle days gives no card,
        /// 14 gives one.
        /// </summary>
        private const int MINIMUM_INACTIVE_DAYS = 14;
        /// <summary>
        /// The piggy transfer button is enabled from this amount upward: a value of 4.99 shows the
        /// "no cash" title with the button disabled, and 5 enables it.
        /// </summary>
        private static readonly decimal MINIMUM_PIGGY_VALUE = 5;

        private readonly IUsagesSource _usagesSource;
        private readonly IUserRepository _userRepository;
        private readonly IAddressBookService _addressBookService;
        private readonly IAppRemoteConfigService _appRemoteConfigService;
        private readonly IAnalyticsService _analyticsService;

        public PrepaidDetailsService(
            IUsagesSource usagesSource,
            IAddressBookService addressBookService,
            IUserRepository userRepository,
            IAppRemoteConfigService appRemoteConfigService,
            IAnalyticsService analyticsService)
        {
            _usagesSource = usagesSource;
            _userRepository = userRepository;
            _addressBookService = addressBookService;
            _appRemoteConfigService = appRemoteConfigService;
            _analyticsService = analyticsService;
        }

        [Obsolete("Change or remove this method because it uses ProductDetail as result")]
        public async Task<List<ProductDetail>> GetPrepaidDetails(DataStrategy dataStrategy, BaseViewModel actualViewModel)
        {
            // Throws InvalidPrepaidException before any fetch if the active account is missing,
            // has no MSISDN or is not prepaid.
            var msisdn = GetActivePrepaidMsisdn();

            return await GetPrepaidDetails(msisdn, dataStrategy, actualViewModel);
        }

        public BasicProductInfo GetPrepaidBasicInfo()
        {
            // Unlike GetActivePrepaidMsisdn, this path has no null checks, so it expects an active
            // user with an active billing account.
            var activeBillingAccount = _userRepository.ActiveUser.ActiveBillingAccount;

            return GetMobileBasicProductInfo(activeBillingAccount);
        }

        public async Task<PrepaidAccountState> GetPrepaidStatus(string msisdn, DataStrategy dataStrategy, BaseViewModel actualViewModel)
        {
            var accounts = _userRepository.ActiveUser.BillingAccounts;

            // The MSISDN must belong to one of the user's billing accounts. All returns true on an
            // empty list, so a user with no accounts also gets MsisdnNotFoundException.
            if (accounts.All(account => account.Msisdn != msisdn))
            {
                throw new MsisdnNotFoundException(msisdn);
            }

            // The usages source both returns the state and stores it; dataStrategy decides whether
            // a cached copy may be used.
            return await _usagesSource.GetPrepaidStatusAndSaveToDataBase(msisdn, dataStrategy, actualViewModel);
        }

        public async Task<PrepaidAccountState> GetPrepaidStatusAndTrackAnalytics(string msisdn, BaseViewModel actualViewModel)
        {
            // Unlike GetPrepaidStatus, this fixes the strategy to NewIfNotCached, so callers
            // cannot force a fresh fetch here.
            var prepaidStatus = await GetPrepaidStatus(msisdn, DataStrategy.NewIfNotCached, actualViewModel);
            TrackPrepaidStatus(prepaidStatus);

            return prepaidStatus;
        }

        public ProductDetail CreatePrepaidProductDetail(PrepaidBalance prepaidBalance, PrepaidBalanceType prepaidBalanceType, string tariff = "", PrepaidStatus? status = null, bool isFerb = false)
        {
            // Returning null for an absent balance lets callers pass every balance slot unchecked;
            // AddIfNotNull later drops the nulls.
            if (prepaidBalance == null)
                return null;

            // A balance without a Value counts as zero, which feeds both the status rules and the
            // display.
            var value = prepaidBalance.Value?.Amount.GetPrettyMoney() ?? decimal.Zero;

            if (value == decimal.Zero && prepaidBalance.Name == PREPAID_BALANCE_NAME)
                return null;

            // Status is computed here, before the switch, because PreparePiggyBank and
            // SetGeneralCashWordingByStatus branch on result.Status. The date InfoValue set here
            // is overwritten for non-active piggy cards and for non-active general cash.
            var result = new ProductDetail
            {
                Icon = IconType.None,
                Status = GetAdjustedGeneralCashPrepaidStatus(prepaidBalance, prepaidBalanceType, status, value, isFerb),
                PrepaidBalanceType = prepaidBalanceType,
                InfoValue = string.Format(Wording.DATE_FORMAT, prepaidBalance.ExpireDate),
                ContentMainValue = value.ToString(Wording.CURRENCY_FORMAT) ?? "",
                ContentValue = Wording.CURRENCY_UNIT
            };

            // Balance types not listed below keep only the common fields; Name and InfoWording
            // stay unset.
            switch (prepaidBalanceType)
            {
                case PrepaidBalanceType.GeneralCashBis:
                case PrepaidBalanceType.PromotionalCash:
                case PrepaidBalanceType.Piggy:
                    result.Name = prepaidBalance.Description;
                    result.InfoWording = Wording.PAGE_PREPAID_NUMBER_DETAIL_POCKET_ACTIVE;
                    if (prepaidBalanceType == PrepaidBalanceType.Piggy)
                    {
                        PreparePiggyBank(result, value);
                    }
                    break;

                case PrepaidBalanceType.GeneralCash:
                    // The general cash card always describes the active billing account's number
                    // and takes its contact info from the address book.
                    var number = _userRepository.ActiveUser.ActiveBillingAccount.Msisdn;
                    result.Name = TelephoneNumberFormatter.Convert(number);
                    result.Value = tariff;
                    result.Msisdn = number;
                    result.FillProductInfo(_addressBookService, number);
                    SetGeneralCashWordingByStatus(prepaidBalance, result, value);
                    // End of contract is derived from the balance expiry date together with remote
                    // config values.
                    result.IsEndOfContract =
                        ProductHelpers.IsEndOfContract(
                            prepaidBalance.ExpireDate, _appRemoteConfigService);
                    break;
            }

            return result;
        }

        public ProductDetail CreatePrepaidFerbProductDetail(FerbData ferbItem)
        {
            // Without an expiry date there is nothing to count down, so no Ferb card is made.
            // TimeSpan.Days truncates, so an expiry 2 days and 20 hours away shows 2 days.
            if (ferbItem?.ExpireDate == null)
                return null;

            var result = new ProductDetail
            {
                Icon = IconType.None,
                PrepaidBalanceType = PrepaidBalanceType.Ferb,
                InfoValue = string.Empty,
                ContentMainValue = StringHelpers.GetDaysString((ferbItem.ExpireDate - TimeProvider.Current.Now)?.Days ?? 0),
                ContentValue = string.Empty,
                Name = Wording.PAGE_PREPAID_FERB_CARD_TITLE,
                InfoWording = Wording.PAGE_PREPAID_FERB_CARD_INFO
            };

            return result;
        }

        public async Task<PrepaidAccountDetails> GetPrepaidAccountDetails(BaseViewModel viewModel)
        {
            // This call also fires the analytics event. FirstOrDefault takes the first card in
            // list order, so it is the inactivity fee card when one exists, else the Ferb card,
            // else general cash.
            var prepaidDetails = await GetPrepaidDetails(DataStrategy.NewIfNotCached, viewModel);
            var productDetail = prepaidDetails.FirstOrDefault();
            // Fetches the state a second time, for the active MSISDN and without the
            // billing-account ownership check done in GetPrepaidStatus.
            var prepaidAccountState = await GetPrepaidAccountState(DataStrategy.NewIfNotCached, viewModel);
            var callValidityStrings = GetCallValidityStrings(prepaidAccountState.GeneralCash);
            var receiveValidityStrings = GetReceiveValidityStrings(prepaidAccountState);
            var user = _userRepository.ActiveUser;
            var activePrepaidMsisdn = GetActivePrepaidMsisdn();

            return new PrepaidAccountDetails
            {
                FullName = $"{user.FirstName} {user.LastName}",
                Email = user.Email,
                FormattedNumber = TelephoneNumberFormatter.Convert(activePrepaidMsisdn),
                CallValidityTitle = callValidityStrings.Item1,
                CallValidityDateString = callValidityStrings.Item2,
                CallValidityDaysString = callValidityStrings.Item3,
                ReceiveValidityTitle = receiveValidityStrings.Item1,
                ReceiveValidityDateString = receiveValidityStrings.Item2,
                ReceiveValidityDaysString = receiveValidityStrings.Item3,
                ProductDetail = productDetail
            };
        }

        public string GetActivePrepaidMsisdn()
        {
            // The null-conditionals turn a missing user or account into InvalidPrepaidException
            // instead of a NullReferenceException.
            var activeBillingAccount = _userRepository.ActiveUser?.ActiveBillingAccount;

            if (string.IsNullOrEmpty(activeBillingAccount?.Msisdn) || !activeBillingAccount.IsPrepaid)
                throw new InvalidPrepaidException();

            return activeBillingAccount.Msisdn;
        }

        #region Helpers

        private async Task<List<ProductDetail>> GetPrepaidDetails(string msisdn, DataStrategy dataStrategy, BaseViewModel actualViewModel)
        {
            var prepaidStatus = await GetPrepaidStatus(msisdn, dataStrategy, actualViewModel);

            TrackPrepaidStatus(prepaidStatus);

            // When Ferb data exists, its expiry replaces the general cash expiry on the fetched
            // state object. This drives both the Discarded rule and the date shown on the general
            // cash card.
            var ferbItem = prepaidStatus.FerbData;
            if (ferbItem != null)
            {
                prepaidStatus.GeneralCash.ExpireDate = ferbItem.ExpireDate;
            }

            // isFerb is true whenever Ferb data is present, which lets an expired date discard
            // general cash even when its value is not zero.
            var generalCashDetail = CreatePrepaidProductDetail(prepaidStatus.GeneralCash,
                PrepaidBalanceType.GeneralCash, prepaidStatus.Tariff, prepaidStatus.Status, ferbItem != null);
            // The balance type passed decides the switch branch in CreatePrepaidProductDetail.
            // Here NewReturnGuarantee becomes a GeneralCashBis card, and GeneralCashBis becomes a
            // PromotionalCash card.
            var returnGuarantiedCashDetail = CreatePrepaidProductDetail(prepaidStatus.NewReturnGuarantee,
                PrepaidBalanceType.GeneralCashBis);
            var generalCashBisDetail = CreatePrepaidProductDetail(prepaidStatus.GeneralCashBis,
                PrepaidBalanceType.PromotionalCash);
            var promotionalCashDetail = CreatePrepaidProductDetail(prepaidStatus.PromotionalCash,
                PrepaidBalanceType.PromotionalCash);
            var savingsCashDetail = CreatePrepaidProductDetail(prepaidStatus.Piggy, PrepaidBalanceType.Piggy);
            var ferbCashDetail = CreatePrepaidFerbProductDetail(ferbItem);
            var inactiveFeeDetail = CreatePrepaidInactiveFeeProductDetail(prepaidStatus.InactivityFeeData);
            
            // FerbInfo is attached only when the Ferb card was actually created, that is, when the
            // Ferb data has an expiry date.
            if (ferbItem != null && ferbCashDetail != null && generalCashDetail != null)
            {
                generalCashDetail.FerbInfo = new FerbInfo(ferbItem.TransferAllowed, ferbItem.ExpireDate);
            }

            // Recovery view: the general cash card is discarded, a free recovery date is known,
            // and a return guarantee card exists.
            if (generalCashDetail?.Status == PrepaidStatus.Discarded
                && prepaidStatus.RecoverData?.FreeRecoveryDate != null
                && returnGuarantiedCashDetail != null)
            {
                var generalCashPrepaidBalance = prepaidStatus.RecoverData.Charge?.Amount.GetPrettyMoney()
                    .ToString(Wording.CURRENCY_FORMAT) ?? "";
                var freeRecoverDate = prepaidStatus.RecoverData.FreeRecoveryDate ??
                                      (prepaidStatus.RecoverData.FreeRecoveryDate = TimeProvider.Current.Today).Value;

                // True unless both amounts are exactly zero. A missing Value yields null, which is
                // not equal to 0, so it counts as available.
                var isRecoverAmountAvailable = prepaidStatus.GeneralCash.Value?.Amount != 0.0m ||
                                               prepaidStatus.NewReturnGuarantee.Value?.Amount != 0.0m;

                // The discarded card shows the return guarantee amount as its main value instead
                // of its own.
                generalCashDetail.ContentMainValue = returnGuarantiedCashDetail.ContentMainValue;
                generalCashDetail.RecoverInfo = new RecoverInfo(generalCashPrepaidBalance, freeRecoverDate,
                    isRecoverAmountAvailable);
                // The same recovery-options flag is mirrored onto the inactivity fee card so both
                // cards agree.
                generalCashDetail.IsRecoveryOptions = IsRecoveryOptions(prepaidStatus);
                if (inactiveFeeDetail != null)
                {
                    inactiveFeeDetail.IsRecoveryOptions = IsRecoveryOptions(prepaidStatus);
                }
            }

            // The return guarantee card is never added itself; only its ContentMainValue is used
            // above. The order below is the display order and also decides FirstOrDefault in
            // GetPrepaidAccountDetails.
            var productDetails = new List<ProductDetail>();
            productDetails.AddIfNotNull(inactiveFeeDetail);
            productDetails.AddIfNotNull(ferbCashDetail);
            productDetails.AddIfNotNull(generalCashDetail);
            productDetails.AddIfNotNull(savingsCashDetail);
            productDetails.AddIfNotNull(generalCashBisDetail);
            productDetails.AddIfNotNull(promotionalCashDetail);

            return productDetails;
        }

        private void TrackPrepaidStatus(PrepaidAccountState prepaidStatus)
        {
            // Without fraction data the GB parameter is "0". Otherwise the sum is converted to GB
            // from its own unit.
            var sum = prepaidStatus.Fractions?.Data?.Sum;
            var gbs = sum != null ? sum.Amount.GetPrettyGBSizeByStartUnit(sum.Unit).ToString(Wording.GB_FORMAT) : "0";

            var customParameters = new Dictionary<string, string>
            {
                { "prepaidTariffName", prepaidStatus.Tariff ?? string.Empty },
                { "prepaidGeneralCash", GetCash(prepaidStatus.GeneralCash) },
                { "prepaidReturnGuaranteeCash", GetCash(prepaidStatus.NewReturnGuarantee) },
                { "prepaidGBData", gbs },
            };

            _analyticsService.TrackInfo("prepaidStatus", customParameters);
        }

        /// <summary>
        /// A null balance or a null Value formats as 0 in the currency format, so analytics always
        /// get a number.
        /// </summary>
        private static string GetCash(PrepaidBalance balance) 
            => (balance?.Value?.Amount.GetPrettyMoney()).GetValueOrDefault().ToString(Wording.CURRENCY_FORMAT);

        private Task<PrepaidAccountState> GetPrepaidAccountState(DataStrategy dataStrategy, BaseViewModel actualViewModel)
        {
            return _usagesSource.GetPrepaidStatusAndSaveToDataBase(GetActivePrepaidMsisdn(), dataStrategy, actualViewModel);
        }

        /// <summary>
        /// Mutates the card in place, based on the status already computed for the Piggy type.
        /// </summary>
        private static void PreparePiggyBank(ProductDetail result, decimal value)
        {
            result.Icon = IconType.PiggyBank;
            // A piggy card is Active only when it has an expiry date that is not exceeded today.
            if (result.Status == PrepaidStatus.Active)
            {
                var isButtonActive = value >= MINIMUM_PIGGY_VALUE;
                result.IsEndOfContract = false;
                result.IsButtonActive = isButtonActive;
                result.ContentTitle = isButtonActive
                    ? Wording.PAGE_PREPAID_NUMBER_DETAIL_FOUNDS
                    : Wording.PAGE_PREPAID_NUMBER_DETAIL_PIGGY_NO_CASH;
                result.ContentButtonText = Wording.PAGE_PREPAID_NUMBER_DETAIL_PIGGY_TRANSFER_FUNDS_BUTTON;
            }
            else
            {
                // Expired or undated piggy: the card shows the remaining balance in place of the
                // date and is flagged as end of contract.
                result.Status = PrepaidStatus.Discarded;
                result.IsEndOfContract = true;
                result.InfoWording = Wording.PAGE_PREPAID_NUMBER_DETAIL_ACCOUNT_BALANCE;
                result.InfoValue = $"{value.ToString(Wording.CURRENCY_FORMAT)} {Wording.CURRENCY_UNIT}";
                result.ContentTitle = Wording.PAGE_PREPAID_NUMBER_DETAIL_PIGGY_EXPIRED;
            }
        }

        /// <summary>
        /// Returns null for every balance type except GeneralCash and Piggy, so those cards carry
        /// no status.
        /// </summary>
        private static PrepaidStatus? GetAdjustedGeneralCashPrepaidStatus(PrepaidBalance prepaidBalance, PrepaidBalanceType balanceType, PrepaidStatus? status, decimal value, bool isFerb)
        {
            // A missing expiry date counts as not exceeded.
            var promoExceeedToday = prepaidBalance.ExpireDate?.IsExceededToday() ?? false;
            if (balanceType == PrepaidBalanceType.GeneralCash)
            {
                // Only Active and Discarded are recomputed. Suspended, Blocked or null pass
                // through unchanged.
                if (status == PrepaidStatus.Active || status == PrepaidStatus.Discarded)
                {
                    // Taken together, the three checks give Discarded when the expiry is exceeded
                    // today, or when the value is zero and there is no expiry date. For example, 0
                    // with an expiry tomorrow stays Active, while 10 with an exceeded expiry
                    // becomes Discarded.
                    if ((value == decimal.Zero || isFerb) &&
                        promoExceeedToday)
                    {
                        return PrepaidStatus.Discarded;
                    }

                    if (value == decimal.Zero &&
                        prepaidBalance.ExpireDate == null)
                    {
                        return PrepaidStatus.Discarded;
                    }

                    if (value != decimal.Zero &&
                        promoExceeedToday)
                    {
                        return PrepaidStatus.Discarded;
                    }

                    return PrepaidStatus.Active;
                }

                return status;
            }

            if (balanceType == PrepaidBalanceType.Piggy)
            {
                return prepaidBalance.ExpireDate == null || promoExceeedToday ? PrepaidStatus.Discarded : PrepaidStatus.Active;
            }

            return null;
        }

        private static void SetGeneralCashWordingByStatus(PrepaidBalance prepaidBalance, ProductDetail result, decimal value)
        {
            // Active shows the call-validity date. The blocking statuses show the remaining
            // balance instead. Any other status leaves InfoWording unset and keeps the date from
            // the initializer.
            switch (result.Status)
            {
                case PrepaidStatus.Active:
                    result.InfoWording = Wording.PAGE_PREPAID_NUMBER_DETAIL_CALL;
                    result.InfoValue = string.Format(Wording.DATE_FORMAT, prepaidBalance.ExpireDate);
                    break;
                case PrepaidStatus.Suspended:
                case PrepaidStatus.Blocked:
                case PrepaidStatus.Discarded:
                    result.InfoWording = Wording.PAGE_PREPAID_NUMBER_DETAIL_ACCOUNT_BALANCE;
                    result.InfoValue = $"{value.ToString(Wording.CURRENCY_FORMAT)} {Wording.CURRENCY_UNIT}";
                    break;
            }
        }

        private static ProductDetail CreatePrepaidInactiveFeeProductDetail(InactivityFeeData inactivityFeeData)
        {
            // A null fee record or fewer than the minimum idle days gives no card.
            if (inactivityFeeData == null || inactivityFeeData.IdleDays < MINIMUM_INACTIVE_DAYS)
                return null;

            var result = new ProductDetail
            {
                Icon = IconType.None,
                PrepaidBalanceType = PrepaidBalanceType.InactiveFee,
                InfoValue = string.Empty,
                ContentMainValue = $"{inactivityFeeData.PaymentDurationDays} {LocalizeDays(inactivityFeeData.PaymentDurationDays)}",
                ContentValue = string.Empty,
                Name = Wording.PAGE_PREPAID_INACTIVE_FEE_TITLE,
                InfoWording = string.Format(
                    Wording.PAGE_PREPAID_INACTIVE_FEE_DESCRIPTION,
                    inactivityFeeData.IdleDays,
                    LocalizeDays(inactivityFeeData.IdleDays),
                    inactivityFeeData.PaymentDurationDays,
                    LocalizeDays(inactivityFeeData.PaymentDurationDays),
                    inactivityFeeData.Price?.Amount.GetPrettyMoney(),
                    Wording.CURRENCY_UNIT)
            };

            return result;
        }

        /// <summary>
        /// Passes the same word for both plural forms that LocalizeNumerals accepts.
        /// </summary>
        private static string LocalizeDays(int value) => StringHelpers.LocalizeNumerals(value, Wording.DAY, Wording.DAYS, Wording.DAYS);

        private static (string, string, string) GetCallValidityStrings(PrepaidBalance generalCashBalance)
        {
            // Only a missing expiry gives the "unable to make calls" strings. A past expiry still
            // returns a date and a day count computed from now.
            if (generalCashBalance?.ExpireDate == null)
            {
                return (Wording.PAGE_DETAILS_UNABLE_TO_MAKE_CALLS, string.Empty, string.Empty);
            }

            var formattedDate = string.Format(Wording.DATE_FORMAT, generalCashBalance.ExpireDate);
            var daysString = StringHelpers.GetDaysString((generalCashBalance.ExpireDate.Value - TimeProvider.Current.Now).Days);

            return (Wording.PAGE_DETAILS_CALL_VALIDITY_TITLE, formattedDate, daysString);
        }

        private static (string, string, string) GetReceiveValidityStrings(PrepaidAccountState accountState)
        {
            // Unlike call validity, an expiry that is already reached (now at or after it) also
            // counts as unable to receive calls.
            if (accountState.AccountExpiryDate == null || TimeProvider.Current.Now >= accountState.AccountExpiryDate.Value)
            {
                return (Wording.PAGE_DETAILS_UNABLE_TO_RECEIVE_CALLS, string.Empty, string.Empty);
            }

            var formattedDate = string.Format(Wording.DATE_FORMAT, accountState.AccountExpiryDate.Value);
            var daysString = StringHelpers.GetDaysString((accountState.AccountExpiryDate.Value - TimeProvider.Current.Now).Days);

            return (Wording.PAGE_DETAILS_RECEIVE_VALIDITY_TITLE, formattedDate, daysString);
        }

        private static bool IsRecoveryOptions(PrepaidAccountState prepaidStatus)
        {
            // Dereferences RecoverData without a check; the only callers run inside the branch
            // that has already confirmed RecoverData is present.
            return prepaidStatus.RecoverData.GcRecoveryOptions != null && prepaidStatus.RecoverData.GcRecoveryOptions.Any();
        }

        private static BasicProductInfo GetMobileBasicProductInfo(BillingAccount activeBillingAccount)
        {
            return new BasicProductInfo
            {
                Icon = IconType.Mobile,
                TariffName = string.IsNullOrEmpty(activeBillingAccount.PrepaidTariff) ? activeBillingAccount.Name : activeBillingAccount.PrepaidTariff,
                Msisdn = activeBillingAccount.Msisdn,
                Type = CoreProductType.Prepaid,
                ProductId = null,
                IsFixProduct = false,
                IsStationary = false
            };
        }

        #endregion
    }
}
