/*
 * Builds the view models for the prepaid dashboard's sections from account state and balance data.
 * These are the balance card, the lock or warning cards, the unlimited-offer rows, the data, SMS
 * and voice bucket rows, and the simple navigation entries. Several methods first derive a general
 * cash summary through the prepaid details factory and branch on its prepaid status. Buttons are
 * wired as analytics-tracked async commands that navigate to recharge, exchange, extend, recovery,
 * PUK or alert screens. The bucket builders share one private helper that turns a rich-text
 * builder and a balance into a package item prepared through the IoC provider. Date-based texts
 * read the current time from TimeProvider.
 */
using MvvmCross.Navigation;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.ConfigurableTexts;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Dashboard;
using RalbeFen.Core.Services.ProductDetails.Factories;
using RalbeFen.Core.Services.RemoteConfig;
using RalbeFen.Core.Utils;
using RalbeFen.Core.Utils.Builders;
using RalbeFen.Core.Utils.Commands;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.ViewModel.Alerts;
using RalbeFen.Core.ViewModel.Contact.Support;
using RalbeFen.Core.ViewModel.Dashboard.Args;
using RalbeFen.Core.ViewModel.Dashboard.Items;
using RalbeFen.Core.ViewModel.Dashboard.Items.PrepaidDashboard;
using RalbeFen.Core.ViewModel.Dashboard.Items.PrepaidDashboard.Items;
using RalbeFen.Core.ViewModel.Dashboard.Items.ProductDashboard;
using RalbeFen.Core.ViewModel.Extension;
using RalbeFen.Core.ViewModel.Ferb;
using RalbeFen.Core.ViewModel.Menu.Settings.Security.Puk;
using RalbeFen.Core.ViewModel.Recharges;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Model.Prepaid;
using RalbeFen.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Core.Model.Prepaid;
using RalbeFen.Utils.Interfaces;
using MvvmCross.IoC;

namespace RalbeFen.Core.Services.PrepaidDashboard.Factories
{
    /// <summary>
    /// Holds no mutable state beyond its injected services, so each call builds fresh view models
    /// from its arguments.
    /// </summary>
    public class PrepaidDashboardSectionsContentFactory : IPrepaidDashboardSectionsContentFactory
    {
        /// <summary>
        /// Amount text for the placeholder internet row shown when a Regular bucket list is null or
        /// empty.
        /// </summary>
        private const string EMPTY_VALUE_ITEM = "0";

        private readonly IPrepaidDetailsFactory _prepaidDetailsFactory;
        private readonly IQuickDashboardService _quickDashboardService;
        private readonly IAppRemoteConfigService _remoteConfigService;
        private readonly IMvxNavigationService _navigationService;
        private readonly IMvxIoCProvider _mvxIoCProvider;
        private readonly IPlatformUtils _platformUtils;

        public PrepaidDashboardSectionsContentFactory(IMvxNavigationService navigationService,
            IPlatformUtils platformUtils,
            IAppRemoteConfigService remoteConfigService,
            IPrepaidDetailsFactory prepaidDetailsFactory,
            IMvxIoCProvider mvxIoCProvider,
            IQuickDashboardService quickDashboardService)
        {
            _navigationService = navigationService;
            _prepaidDetailsFactory = prepaidDetailsFactory;
            _mvxIoCProvider = mvxIoCProvider;
            _platformUtils = platformUtils;
            _remoteConfigService = remoteConfigService;
            _quickDashboardService = quickDashboardService;
        }

        public Attempt<IDashboardItem> TryCreateActivePrepaidBalanceItem(string msisdn, PrepaidAccountState prepaidAccountState, string analyticsViewName)
        {
            // Operator precedence makes this "summary failed OR (status is neither Active nor
            // Expired)". So an expired account still gets a balance card, while every other status
            // gets an empty attempt.
            if (!_prepaidDetailsFactory.TryCreateGeneralCashSummary(prepaidAccountState).TryResult(out PrepaidGeneralCashSummary generalCashSummary)
                || generalCashSummary.PrepaidStatus != PrepaidStatus.Active && generalCashSummary.PrepaidStatus != PrepaidStatus.Expired)
            {
                return new Attempt<IDashboardItem>();
            }

            // Formatted once and reused both as the card text and as the balance passed to the
            // exchange screen, so both show the same string.
            var formattedBalanceValue = generalCashSummary.BalanceAmount.ToString(Wording.CURRENCY_FORMAT);

            var item = new PrepaidBalanceItemViewModel();
            // The button text and its command must use the same IsFerbDataTransferAllowed test so
            // the label matches the destination.
            item.PrimaryButtonText = generalCashSummary.IsFerbDataTransferAllowed
                ? Wording.PAGE_FERB_EXCHANGE_TITLE.ToUpper()
                : Wording.PAGE_RECHARGES_TITLE.ToUpper();

            item.PrimaryButtonCommand = generalCashSummary.IsFerbDataTransferAllowed
                ? new AnalyticsAsyncCommand(() => _navigationService.Navigate<FerbExchangeViewModel, FerbArgs>(new FerbArgs(msisdn,
                        formattedBalanceValue,
                        generalCashSummary.FerbDataExpirationDate)),
                    eventName: "tapFerbExchange", analyticsViewName: analyticsViewName)
                : new AnalyticsAsyncCommand(
                    () => _navigationService.Navigate<RechargeViewModel>(),
                    eventName: "tapRecharges", analyticsViewName: analyticsViewName);

            item.BalanceFormatted = formattedBalanceValue;
            item.BalanceUnit = Wording.CURRENCY_UNIT;

            // When extension is unavailable, both the text and the command are null, which leaves
            // the card with no secondary button content.
            item.SecondaryButtonText = generalCashSummary.AreExtensionOptionsAvailable
                ? Wording.PAGE_DASHBOARD_PREPAID_EXTEND_BUTTON_TITLE
                : null;

            item.SecondaryButtonCommand = generalCashSummary.AreExtensionOptionsAvailable
                ? new AnalyticsAsyncCommand(() => _navigationService.Navigate<ExtendPrepaidViewModel, PrepaidStatus?>(generalCashSummary.PrepaidStatus), "tapExtend",
                    analyticsViewName)
                : null;

            // Incoming calls use the account expiration date and outgoing calls use the balance
            // expiration date; each becomes "prefix N days", or "-" when the date is missing or
            // past.
            item.IncomingCallsValidityFormatted = CreateValidityText(Wording.PAGE_DASHBOARD_PREPAID_INCOMING_CALLS_VALIDITY_TEXT, generalCashSummary.AccountExpirationDate);
            item.OutgoingCallsValidityFormatted = CreateValidityText(Wording.PAGE_DASHBOARD_PREPAID_OUTGOING_CALLS_VALIDITY_TEXT,
                generalCashSummary.BalanceExpirationDate);

            return new Attempt<IDashboardItem>(item);
        }

        /// <summary>
        /// Gives the product info card no arguments, unlike the messages card below, which is
        /// prepared with Prepaid dashboard args.
        /// </summary>
        public IDashboardItem CreateProductInfoItem()
        {
            return _mvxIoCProvider.ConstructAndPrepareViewModel<PrepaidProductInfoViewModel>();
        }

        public IDashboardItem CreateDashboardMessagesViewModel()
        {
            return _mvxIoCProvider.ResolveAndPrepareViewModel<ProductDashboardMessagesViewModel, IDashboardArgs>(new DashboardArgs(DashboardType.Prepaid));
        }

        /// <summary>
        /// Maps each unlimited offer to a row: Name becomes Id, Description becomes Title and
        /// RawValidTo becomes ValidTo, all tagged with the given type. A null input yields an empty
        /// list rather than null.
        /// </summary>
        public IEnumerable<PrepaidUnlimitedItemViewModel> CreateUnlimitedItem(IEnumerable<Unlimited> allUnlimited, FractionType type)
        {
            if (allUnlimited == null)
            {
                return new List<PrepaidUnlimitedItemViewModel>();
            }

            return allUnlimited.Select(unlimited => new PrepaidUnlimitedItemViewModel
            {
                Id = unlimited.Name,
                FractionType = type,
                Title = unlimited.Description,
                ValidTo = unlimited.RawValidTo
            }).ToList();
        }

        /// <summary>
        /// Collapses rows that share Id, Title and ValidTo into the first one seen and marks it
        /// Mix. For example, an SMS row and a Voice row for the same offer and date become one Mix
        /// row. Order of first occurrence is kept, and the kept input instances are changed in
        /// place.
        /// </summary>
        public IEnumerable<PrepaidUnlimitedItemViewModel> MergeDuplicateItems(List<PrepaidUnlimitedItemViewModel> allUnlimited)
        {
            var oppositeItems = new List<PrepaidUnlimitedItemViewModel>();
            foreach (var unlimited in allUnlimited ?? Enumerable.Empty<PrepaidUnlimitedItemViewModel>())
            {
                // The output list only ever gains rows with no existing match, so it never holds
                // two rows with the same key and SingleOrDefault finds at most one.
                var oppositeItem = oppositeItems.SingleOrDefault(unlimitedItem =>
                    unlimitedItem.Id == unlimited.Id && unlimitedItem.Title == unlimited.Title &&
                    unlimitedItem.ValidTo.CompareTo(unlimited.ValidTo) == 0);
                if (oppositeItem == null)
                {
                    oppositeItems.Add(unlimited);
                    continue;
                }

                oppositeItem.FractionType = FractionType.Mix;
            }

            return oppositeItems;
        }

        public IEnumerable<IDashboardItem> CreateDataBucketItem(IList<PrepaidBalance> data, FractionType type)
        {
            var items = new List<IDashboardItem>();

            // With no data, only the Regular type gets a placeholder "0 GB" row with the
            // add-internet button. Other types, such as roaming buckets, produce no rows at all.
            if (data == null || !data.Any())
            {
                if (type != FractionType.Regular)
                {
                    return items;
                }

                var valueItemIfEmpty = CreateEmptyInternetValueItem(type);
                items.Add(valueItemIfEmpty);

                return items;
            }

            foreach (var value in data)
            {
                // Converts the amount from its own unit into a GB value via
                // GetPrettyGBSizeByStartUnit, then formats it with GB_FORMAT, so buckets reported
                // in different units display uniformly.
                var unitsDataValue = value.Value.Amount.GetPrettyGBSizeByStartUnit(value.Value.Unit).ToString(Wording.GB_FORMAT);
                var unitsDataDescribed = new RichTextBuilder()
                    .WithSpan(unitsDataValue, TextStyleType.PrepaidRemainingBucketFullValueTextStyle)
                    .WithSpanAndDifferentTypography($" {Wording.GB}", TypographyType.TextSM, TextStyleType.RedColor);

                // A limit means part of the bucket is usable in the EU; its GB value is appended
                // to the same builder after the main amount.
                if (value.Limit != null)
                {
                    var unitsDataLimitValue = value.Limit.Amount.GetPrettyGBSizeByStartUnit(value.Limit.Unit).ToString(Wording.GB_FORMAT);
                    AddUEBucketInformation(unitsDataDescribed, $"{unitsDataLimitValue} {Wording.GB}", $"{Wording.PAGE_DASHBOARD_PREPAID_ROAMING_TO} ");
                }

                var item = CreatePrepaidDataPackageItem(type, unitsDataDescribed, value);

                items.Add(item);
            }

            return items;
        }

        public IEnumerable<IDashboardItem> CreateUsageBucketItem(IList<PrepaidBalance> balances, FractionType type)
        {
            var items = new List<IDashboardItem>();

            // Unlike data buckets, empty SMS or voice lists produce no placeholder row.
            if (balances == null || !balances.Any())
            {
                return items;
            }

            var unitsData = new RichTextBuilder();

            foreach (var balance in balances)
            {
                // Only the SMS and Voice cases assign a new builder for each balance; for any
                // other type, no case matches and unitsData keeps its previous value.
                switch (type)
                {
                    case FractionType.SMS:
                        // The SMS amount is printed raw with the balance's own unit string, with
                        // no unit conversion as done for data.
                        var sms = balance.Value.Amount.ToString();
                        var smsUnit = balance.Value.Unit;
                        unitsData = new RichTextBuilder()
                            .WithSpan(sms, TextStyleType.PrepaidRemainingBucketFullValueTextStyle)
                            .WithSpan(" ")
                            .WithSpanAndDifferentTypography(smsUnit, TypographyType.TextSM, TextStyleType.RedColor);

                        if (balance.Limit != null)
                        {
                            var unitsDataLimitValue = balance.Limit.Amount.ToString();
                            var unitsDataLimitUnits = balance.Limit.Unit;
                            AddUEBucketInformation(unitsData, $"{unitsDataLimitValue} {unitsDataLimitUnits}", $"{Wording.PAGE_DASHBOARD_PREPAID_SMS_MMS_TO} ");
                        }

                        break;
                    case FractionType.Voice:
                        // The voice amount goes through GetPrettySecToMinRichText, which returns a
                        // builder that the limit text is then appended to.
                        unitsData = balance.Value.Amount.GetPrettySecToMinRichText(false);
                        if (balance.Limit != null)
                        {
                            var unitsDataLimit = balance.Limit.Amount.GetPrettySecToMin(false);
                            // For voice, the EU limit starts on a new line, whereas the SMS limit
                            // text follows the amount on the same line.
                            unitsData.WithSpan(Environment.NewLine);

                            AddUEBucketInformation(unitsData, unitsDataLimit, $"{Wording.PAGE_DASHBOARD_PREPAID_MINUTES_TO} ");
                        }

                        break;
                }

                var item = CreatePrepaidDataPackageItem(type, unitsData, balance);

                items.Add(item);
            }

            return items;
        }

        /// <summary>
        /// Written as an iterator, so nothing runs, including the summary lookup and the
        /// out-of-range throw, until the caller enumerates the result. It yields at most two cards:
        /// one for the account status and one for the inactivity fee.
        /// </summary>
        public IEnumerable<IDashboardItem> CreatePrepaidLockInfoItems(string msisdn, PrepaidAccountState prepaidAccountState, string analyticsViewName)
        {
            if (_prepaidDetailsFactory.TryCreateGeneralCashSummary(prepaidAccountState).TryResult(out PrepaidGeneralCashSummary generalCashSummary))
            {
                switch (generalCashSummary.PrepaidStatus)
                {
                    // An active account needs no lock card, so nothing is yielded for it.
                    case PrepaidStatus.Active:
                        break;
                    case PrepaidStatus.Expired:
                        yield return CreatePrepaidExpiredViewModel(prepaidAccountState, generalCashSummary, analyticsViewName);
                        break;
                    case PrepaidStatus.Preactive:
                        yield return CreatePrepaidPreactiveViewModel(analyticsViewName);
                        break;
                    case PrepaidStatus.Suspended:
                        yield return CreatePrepaidSuspendedViewModel(analyticsViewName);
                        break;
                    case PrepaidStatus.Frozen:
                        yield return CreatePrepaidFreezeViewModel(analyticsViewName);
                        break;
                    case PrepaidStatus.Terminated:
                        yield return CreatePrepaidTerminatedViewModel(analyticsViewName);
                        break;
                    default:
                        // Any status value not listed above throws at enumeration time, so a new
                        // enum member must be handled here.
                        throw new ArgumentOutOfRangeException();
                }
            }

            // Checked even when the cash summary could not be built, so a fee warning can appear
            // without a status card.
            if (prepaidAccountState.InactivityFeeData != null)
            {
                yield return CreatePrepaidInactivityFeeViewModel(prepaidAccountState, analyticsViewName);
            }
        }

        public IDashboardItem CreateNavigateToPukCodeViewModel(string analyticsViewName)
        {
            return new SimpleNavigationItemViewModel
            {
                Title = Wording.PAGE_PRODUCT_DASHBOARD_PUK_CODE_TEXT,
                Command = new AnalyticsAsyncCommand(() => _navigationService.Navigate<PukViewModel>(), "tapPuk", analyticsViewName)
            };
        }

        /// <summary>
        /// Delegates entirely to the quick dashboard service; nothing here shapes or filters the
        /// list.
        /// </summary>
        public List<IDashboardItem> CreateQuickDashboardInfoItem(string msisdn, string analyticsViewName)
        {
            return _quickDashboardService.GetPrepaidLoginSectionItems(msisdn, analyticsViewName);
        }

        /// <summary>
        /// Builds the card for an expired account. Its wording depends on whether recover info
        /// reports remaining cash, and on whether the recovery date has passed.
        /// </summary>
        private LockInfoViewModel CreatePrepaidExpiredViewModel(PrepaidAccountState prepaidAccountState, PrepaidGeneralCashSummary generalCashSummary, string analyticsViewName)
        {
            var viewModel = _mvxIoCProvider.IoCConstruct<LockInfoViewModel>();

            var recoverInfo = generalCashSummary.RecoverInfo;
            var balanceValue = generalCashSummary.BalanceAmount.ToString(Wording.CURRENCY_FORMAT) ?? "";

            if (recoverInfo != null && recoverInfo.HasCash)
            {
                viewModel.CardTitle = Wording.PAGE_NUMBER_DETAIL_EXPIRED_WITH_CASH_TITLE;
                viewModel.SecondaryButtonText = Wording.PAGE_DASHBOARD_PREPAID_RECOVER_BUTTON_TITLE;

                // Once the recovery date has passed, the text also quotes the charge amount
                // needed. Before that date, it only quotes the balance that can be recovered.
                viewModel.Description = recoverInfo.RecoveryDate.IsExceededToday()
                    ? string.Format(Wording.PAGE_NUMBER_DETAIL_VALUE_RECHARGE_WITH_CASH,
                        $"{balanceValue} {Wording.CURRENCY_UNIT}",
                        $"{recoverInfo.ChargeAmount} {Wording.CURRENCY_UNIT}")
                    : string.Format(Wording.PAGE_NUMBER_DETAIL_VALUE_RECHARGE_RECOVER, $"{balanceValue} {Wording.CURRENCY_UNIT}");
            }
            else
            {
                viewModel.CardTitle = Wording.PAGE_NUMBER_DETAIL_EXPIRED_TITLE;
                viewModel.Description = string.Format(Wording.PAGE_NUMBER_DETAIL_VALUE_RECHARGE, $"{balanceValue} {Wording.CURRENCY_UNIT}");
                viewModel.SecondaryButtonText = Wording.PAGE_DASHBOARD_PREPAID_EXTEND_BUTTON_TITLE;
            }
            viewModel.Icon = IconType.Padlock;
            viewModel.ButtonText = Wording.PAGE_RECHARGES_TITLE.ToUpper();
            // These commands navigate through the view model's own NavigationService rather than
            // the factory's injected one.
            viewModel.ClickCommand = new AnalyticsAsyncCommand(() => viewModel.NavigationService.Navigate<RechargeViewModel>(),
                "tapRecharges", analyticsViewName);

            // The secondary command is always assigned, but the button is shown only when the
            // account has at least one recovery option.
            viewModel.IsSecondaryButtonVisible = IsRecoveryOptions(prepaidAccountState);
            viewModel.SecondaryButtonCommand = new AnalyticsAsyncCommand(() => viewModel.NavigationService.Navigate<ExtendPrepaidViewModel, PrepaidStatus?>(generalCashSummary.PrepaidStatus),
                    "tapExtend", analyticsViewName);

            return viewModel;
        }

        /// <summary>
        /// Builds the inactivity fee warning. Its Details button opens an alert whose read-more
        /// action launches a URL taken from remote config.
        /// </summary>
        private LockInfoViewModel CreatePrepaidInactivityFeeViewModel(PrepaidAccountState prepaidAccountState, string analyticsViewName)
        {
            var viewModel = _mvxIoCProvider.IoCConstruct<LockInfoViewModel>();
            var inactivityFeeData = prepaidAccountState.InactivityFeeData;

            // Produces a count plus a localized noun, for example 30 and the plural form for "30
            // days". The same count is passed again, with its noun, into both the card and alert
            // texts.
            var daysToBeActiveString = $"{inactivityFeeData.PaymentDurationDays} {LocalizeDays(inactivityFeeData.PaymentDurationDays)}";

            viewModel.Icon = IconType.Warning;
            viewModel.CardTitle = Wording.PAGE_PREPAID_INACTIVE_FEE_TITLE;
            // The format arguments are, in order: idle days and their noun, payment window days
            // and their noun, the formatted price, and the currency unit. The price slot becomes
            // null when Price is null.
            viewModel.Description = string.Format(Wording.PAGE_PREPAID_INACTIVE_FEE_DESCRIPTION,
                inactivityFeeData.IdleDays,
                LocalizeDays(inactivityFeeData.IdleDays),
                inactivityFeeData.PaymentDurationDays,
                LocalizeDays(inactivityFeeData.PaymentDurationDays),
                inactivityFeeData.Price?.Amount.GetPrettyMoney(),
                Wording.CURRENCY_UNIT);

            // The recovery-options variant of the alert text is chosen with the same test that
            // controls the secondary button on the expired card.
            var alertDescription = IsRecoveryOptions(prepaidAccountState) ? string.Format(Wording.PAGE_PREPAID_BE_ACTIVE_WITH_SNOWBALL_DESCRIPTION, daysToBeActiveString)
                : string.Format(Wording.PAGE_PREPAID_BE_ACTIVE_DESCRIPTION, daysToBeActiveString);

            var alertArgs = new AlertArgs(
                alertDescription,
                AlertIcon.Info,
                Wording.PAGE_PREPAID_BE_ACTIVE_TITLE,
                Wording.CLOSE,
                Wording.READ_MORE,
                true,
                true,
                () =>
                {
                    // The URL is read when the read-more action runs, not when the card is built.
                    _platformUtils.OpenUrl(_remoteConfigService.InactivityFeeInfoUrl());
                    return Task.CompletedTask;
                });

            viewModel.ButtonText = Wording.DETAILS;
            viewModel.ClickCommand = new AnalyticsAsyncCommand(() => viewModel.NavigationService
                .Navigate<AlertViewModel, AlertArgs, AlertResult>(alertArgs), "activityDetails", analyticsViewName);
            return viewModel;
        }

        /// <summary>
        /// The terminated, preactive, suspended and frozen cards share icon and layout. They differ
        /// only in texts and target: terminated and preactive go to recharges, while suspended and
        /// frozen go to number selection.
        /// </summary>
        private LockInfoViewModel CreatePrepaidTerminatedViewModel(string analyticsViewName)
        {
            var viewModel = _mvxIoCProvider.IoCConstruct<LockInfoViewModel>();

            viewModel.Icon = IconType.Padlock;
            viewModel.CardTitle = Wording.PAGE_NUMBER_DETAIL_BLOCKED_TITLE;
            viewModel.Description = Wording.PAGE_NUMBER_DETAIL_LOCK_VALUE_STEP1;
            viewModel.ButtonText = Wording.PAGE_NUMBER_DETAIL_UNLOCK_BUTTON.ToUpper();
            viewModel.ClickCommand = new AnalyticsAsyncCommand(() => viewModel.NavigationService.Navigate<RechargeViewModel>(),
                "tapRecharges", analyticsViewName);

            return viewModel;
        }

        private LockInfoViewModel CreatePrepaidPreactiveViewModel(string analyticsViewName)
        {
            var viewModel = _mvxIoCProvider.IoCConstruct<LockInfoViewModel>();

            viewModel.Icon = IconType.Padlock;
            viewModel.CardTitle = Wording.PAGE_NUMBER_DETAIL_BLOCKED_TITLE;
            viewModel.Description = Wording.PAGE_NUMBER_DETAIL_LOCK_VALUE_STEP2;
            viewModel.ButtonText = Wording.PAGE_RECHARGES_TITLE.ToUpper();
            viewModel.ClickCommand = new AnalyticsAsyncCommand(() => viewModel.NavigationService.Navigate<RechargeViewModel>(),
                "tapRecharges", analyticsViewName);

            return viewModel;
        }

        private LockInfoViewModel CreatePrepaidSuspendedViewModel(string analyticsViewName)
        {
            var viewModel = _mvxIoCProvider.IoCConstruct<LockInfoViewModel>();

            viewModel.Icon = IconType.Padlock;
            viewModel.CardTitle = Wording.PAGE_NUMBER_DETAIL_SUSPENDED_TITLE;
            viewModel.Description = Wording.PAGE_NUMBER_DETAIL_SUSPENDED_DESCRIPTION;
            viewModel.ButtonText = Wording.PAGE_NUMBER_DETAIL_UNLOCK_BUTTON.ToUpper();
            viewModel.ClickCommand = new AnalyticsAsyncCommand(() => viewModel.NavigationService.Navigate<ChooseNumberViewModel>(), "showNumbers", analyticsViewName);

            return viewModel;
        }

        private LockInfoViewModel CreatePrepaidFreezeViewModel(string analyticsViewName)
        {
            var viewModel = _mvxIoCProvider.IoCConstruct<LockInfoViewModel>();

            viewModel.Icon = IconType.Padlock;
            viewModel.CardTitle = Wording.PAGE_NUMBER_DETAIL_FREEZE_TITLE;
            viewModel.Description = Wording.PAGE_NUMBER_DETAIL_FREEZE_DESCRIPTION;
            viewModel.ButtonText = Wording.PAGE_NUMBER_DETAIL_UNLOCK_BUTTON.ToUpper();
            viewModel.ClickCommand = new AnalyticsAsyncCommand(() => viewModel.NavigationService.Navigate<ChooseNumberViewModel>(), "showNumbers", analyticsViewName);

            return viewModel;
        }

        /// <summary>
        /// Builds a placeholder Regular row. It uses a synthetic balance with no expiry date, and
        /// passes the add-internet flag so the row shows no validity day count.
        /// </summary>
        private PrepaidDataPackageItemViewModel CreateEmptyInternetValueItem(FractionType type)
        {
            var unitsInternetZeroValue = new RichTextBuilder()
                .WithSpan(EMPTY_VALUE_ITEM, TextStyleType.PrepaidRemainingBucketFullValueTextStyle)
                .WithSpanAndDifferentTypography($" {Wording.GB}", TypographyType.TextSM, TextStyleType.RedColor);

            var emptyDataValue = new PrepaidBalance
            {
                Description = Wording.INTERNET,
                ExpireDate = null
            };

            return CreatePrepaidDataPackageItem(type, unitsInternetZeroValue, emptyDataValue, true);
        }

        /// <summary>
        /// Produces "prefix days", for example "prefix 5 days", where only the day part is styled
        /// black.
        /// </summary>
        private static RichText CreateValidityText(string prefixText, DateTime? validUntilDate)
        {
            return new RichTextBuilder()
                .WithSpan(prefixText)
                .WithSpan(" ")
                .WithSpan(GetFormattedDaysUntil(validUntilDate), TextStyleType.BlackColor)
                .Build();
        }

        private static string GetFormattedDaysUntil(DateTime? dateTime)
        {
            if (!dateTime.HasValue)
            {
                return "-";
            }

            // TimeSpan.Days truncates toward zero. For example, 2.7 days ahead gives 2, and 12
            // hours in the past gives 0, so the text only becomes "-" once a date is at least a
            // full day old.
            var days = (int)(dateTime - TimeProvider.Current.Now)?.Days;

            return days >= 0
                ? days.GetDaysString()
                : "-";
        }

        private static bool IsRecoveryOptions(PrepaidAccountState prepaidAccountState)
        {
            // True only when RecoverData exists and its GcRecoveryOptions list is non-null and
            // non-empty.
            return prepaidAccountState.RecoverData?.GcRecoveryOptions != null && prepaidAccountState.RecoverData.GcRecoveryOptions.Any();
        }

        private static string LocalizeDays(int value)
        {
            // Passes one singular and two identical plural forms, so the count only chooses
            // between DAY and DAYS.
            return value.LocalizeNumerals(Wording.DAY, Wording.DAYS, Wording.DAYS);
        }

        /// <summary>
        /// Appends to the caller's builder in place, in this order: the including word, the value,
        /// the type text (already ending with a space), then the EU label. The caller then builds
        /// the combined text from that same builder.
        /// </summary>
        private static void AddUEBucketInformation(RichTextBuilder descriptionBuilder, string dataValue, string dataType)
        {
            descriptionBuilder
                .WithSpanAndDifferentTypography($" {Wording.INCLUDING} ", TypographyType.TextXS)
                .WithSpanAndDifferentTypography($"{dataValue} ", TypographyType.TextSM, TextStyleType.BlackColor)
                .WithSpanAndDifferentTypography(dataType, TypographyType.TextXS)
                .WithSpanAndDifferentTypography(Wording.EU, TypographyType.TextSM, TextStyleType.BlackColor);
        }

        /// <summary>
        /// Every bucket row passes through here. The caller's builder is finished with Build, a
        /// validity line is formed, and a package item is prepared with args that still carry the
        /// raw ExpireDate.
        /// </summary>
        private PrepaidDataPackageItemViewModel CreatePrepaidDataPackageItem(FractionType type, RichTextBuilder descriptionBuilder, PrepaidBalance balance,
            bool isAddInternetButtonVisible = false)
        {
            var descriptionText = descriptionBuilder.Build();
            RichText validTo;

            // Computed even for the placeholder row, whose ExpireDate is null; the value is only
            // displayed in the non-placeholder branch.
            var daysUntilExpired = TimeProvider.RemainingDaysFromNow(balance.ExpireDate);

            // Placeholder rows show only the remaining label. Real rows add the valid label and
            // the day count with its localized noun, for example "…, … 7 days".
            if (isAddInternetButtonVisible)
            {
                validTo = new RichTextBuilder()
                    .WithSpan($"{Wording.REMAINING}")
                    .Build();
            }
            else
            {
                validTo = new RichTextBuilder()
                    .WithSpan($"{Wording.REMAINING}, {Wording.VALID} ")
                    .WithSpan($"{daysUntilExpired}", TextStyleType.BlackColor)
                    .WithSpan(" ")
                    .WithSpan(daysUntilExpired.LocalizeNumerals(Wording.DAY, Wording.DAYS, Wording.DAYS), TextStyleType.BlackColor)
                    .Build();
            }

            var args = new PrepaidDataPackageItemViewModelArgs
            {
                Title = balance.Description?.WithStringMapping(),
                FractionType = type,
                ValidTo = balance.ExpireDate,
                BucketDataDescription = descriptionText,
                ValidToDescription = validTo,
                IsButtonAddInternetVisible = isAddInternetButtonVisible,
            };
            return _mvxIoCProvider.ConstructAndPrepareViewModel<PrepaidDataPackageItemViewModel, PrepaidDataPackageItemViewModelArgs>(args);
        }
    }
}
