/*
 * Builds the cards at the top of the prepaid dashboard from a PrepaidAccountState: a balance card,
 * lock-info cards chosen by prepaid status, an inactivity-fee card, and product-info, message and
 * quick-dashboard items. The balance and lock-info paths both start from the general cash summary
 * that the prepaid details factory builds from the account state. If that summary cannot be built,
 * the balance path returns an empty attempt and the lock path yields no status card. Every card
 * button is an AnalyticsAsyncCommand tagged with the caller's analytics view name that navigates
 * to another screen or opens an alert. Between calls the factory keeps only its injected services.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Model.Prepaid;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.ConfigurableTexts;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Model.Prepaid;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Dashboard;
using RalbeFen.Core.Services.ProductDetails.Factories;
using RalbeFen.Core.Services.RemoteConfig;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Utils;
using RalbeFen.Core.Utils.Builders;
using RalbeFen.Core.Utils.Commands;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.Utils.Navigation;
using RalbeFen.Core.ViewModel.Alerts;
using RalbeFen.Core.ViewModel.Contact.Support;
using RalbeFen.Core.ViewModel.Dashboard.Args;
using RalbeFen.Core.ViewModel.Dashboard.Items;
using RalbeFen.Core.ViewModel.Dashboard.Items.PrepaidDashboard;
using RalbeFen.Core.ViewModel.Dashboard.Items.PrepaidDashboard.Items;
using RalbeFen.Core.ViewModel.Extension;
using RalbeFen.Core.ViewModel.Ferb;
using RalbeFen.Core.ViewModel.Recharges;
using RalbeFen.Utils.Interfaces;
using MvvmCross.IoC;

namespace RalbeFen.Core.Services.PrepaidDashboard.Factories
{
    /// <summary>
    /// Cards are made through the IoC provider and then filled by setting properties, so each call
    /// returns new view model instances.
    /// </summary>
    public class PrepaidDashboardHeaderItemsFactory : IPrepaidDashboardHeaderItemsFactory
    {
        private readonly IPrepaidDetailsFactory _prepaidDetailsFactory;
        private readonly IMoNavigationService _navigationService;
        private readonly IMvxIoCProvider _mvxIoCProvider;
        private readonly IDateTimeHelpers _dateTimeHelpers;
        private readonly IPlatformUtils _platformUtils;
        private readonly IQuickDashboardService _quickDashboardService;
        private readonly IAppRemoteConfigService _appRemoteConfigService;
        private readonly IUserService _userService;

        public PrepaidDashboardHeaderItemsFactory(IMvxIoCProvider mvxIoCProvider,
            IMoNavigationService navigationService,
            IPrepaidDetailsFactory prepaidDetailsFactory,
            IDateTimeHelpers dateTimeHelpers,
            IPlatformUtils platformUtils,
            IQuickDashboardService quickDashboardService,
            IAppRemoteConfigService appRemoteConfigService,
            IUserService userService)
        {
            _mvxIoCProvider = mvxIoCProvider;
            _navigationService = navigationService;
            _prepaidDetailsFactory = prepaidDetailsFactory;
            _dateTimeHelpers = dateTimeHelpers;
            _platformUtils = platformUtils;
            _quickDashboardService = quickDashboardService;
            _appRemoteConfigService = appRemoteConfigService;
            _userService = userService;
        }

        /// <summary>
        /// Returns an empty attempt when the summary fails or the status is anything but Active or
        /// Expired; a Suspended account, for example, gets no balance card. Here msisdn is used
        /// only for the exchange screen's arguments.
        /// </summary>
        public Attempt<IDashboardItem> TryCreateActivePrepaidBalanceItem(string msisdn, PrepaidAccountState prepaidAccountState,
            string analyticsViewName)
        {
            if (!_prepaidDetailsFactory.TryCreateGeneralCashSummary(prepaidAccountState).TryResult(out PrepaidGeneralCashSummary generalCashSummary) ||
                generalCashSummary.PrepaidStatus is not (PrepaidStatus.Active or PrepaidStatus.Expired))
            {
                return new Attempt<IDashboardItem>();
            }

            // Formatted once so the card and the exchange screen's FerbArgs show the same balance
            // string.
            var balanceFormatted = generalCashSummary.BalanceAmount.ToString(Wording.CURRENCY_FORMAT);
            var primaryButtonText = Wording.TOP_UP_CAMELCASE;

            // A quick login tops up on the quick recharge screen, the one its payment returns to
            // (PaymentPollingViewModel.PopToRootAfterSuccess).
            var primaryButtonCommand = new AnalyticsAsyncCommand(
                async () => await (_userService.ActiveUser.LoginType == LoginType.LOGIN_PASSWORD
                    ? _navigationService.Navigate<RechargeViewModel>()
                    : _navigationService.Navigate<QuickRechargeNumberViewModel>()),
                "tapRecharges", analyticsViewName);

            // The exchange option takes priority over extension: if both IsFerbDataTransferAllowed
            // and AreExtensionOptionsAvailable are true, the button shows the exchange title. If
            // neither is true, both text and command are null.
            var secondaryButtonText = generalCashSummary is
                {
                    IsFerbDataTransferAllowed: true
                }
                ? Wording.PAGE_FERB_EXCHANGE_TITLE.ToUpper()
                : generalCashSummary.AreExtensionOptionsAvailable
                    ? Wording.PAGE_DASHBOARD_PREPAID_EXTEND_BUTTON_TITLE
                    : null;

            // These conditions must match the text choice above in the same order, or the button
            // label and its action would disagree.
            AnalyticsAsyncCommand secondaryButtonCommand = generalCashSummary is
                {
                    IsFerbDataTransferAllowed: true
                }
                ? new AnalyticsAsyncCommand(
                    () =>
                        _navigationService.Navigate<FerbExchangeViewModel, FerbArgs>(new FerbArgs(msisdn, balanceFormatted,
                            generalCashSummary.FerbDataExpirationDate)),
                    "tapFerbExchange", analyticsViewName)
                : generalCashSummary.AreExtensionOptionsAvailable
                    ? new AnalyticsAsyncCommand(
                        () =>
                            _navigationService.Navigate<ExtendPrepaidViewModel, PrepaidStatus?>(generalCashSummary.PrepaidStatus),
                        "tapExtend", analyticsViewName)
                    : null;

            // Incoming-call validity counts down to the account expiration date, while
            // outgoing-call validity counts down to the balance expiration date.
            var incomingCallsValidityFormatted = CreateValidityText(Wording.PAGE_DASHBOARD_PREPAID_INCOMING_CALLS_VALIDITY_TEXT,
                generalCashSummary.AccountExpirationDate);
            var outgoingCallsValidityFormatted = CreateValidityText(Wording.PAGE_DASHBOARD_PREPAID_OUTGOING_CALLS_VALIDITY_TEXT,
                generalCashSummary.BalanceExpirationDate);

            var balanceWidget = new PrepaidBalanceItemViewModel
            {
                PrimaryButtonText = primaryButtonText,
                PrimaryButtonCommand = primaryButtonCommand,
                BalanceFormatted = balanceFormatted,
                BalanceUnit = Wording.CURRENCY_UNIT,
                SecondaryButtonText = secondaryButtonText,
                SecondaryButtonCommand = secondaryButtonCommand,
                IncomingCallsValidityFormatted = incomingCallsValidityFormatted,
                OutgoingCallsValidityFormatted = outgoingCallsValidityFormatted
            };

            return new Attempt<IDashboardItem>(balanceWidget);
        }

        /// <summary>
        /// Constructed and prepared without arguments, unlike the messages item below, which is
        /// resolved with prepaid dashboard args.
        /// </summary>
        public IDashboardItem CreateProductInfoItem() =>
            _mvxIoCProvider.ConstructAndPrepareViewModel<PrepaidProductInfoViewModel>();

        public IDashboardItem CreateDashboardMessagesViewModel() => _mvxIoCProvider.ResolveAndPrepareViewModel<ProductDashboardMessagesViewModel,
            IDashboardArgs>(new DashboardArgs(DashboardType.Prepaid));

        /// <summary>
        /// An iterator, so nothing runs, not even building the summary, until the result is
        /// enumerated, and an unknown status throws only at that point. It yields zero, one or two
        /// cards.
        /// </summary>
        public IEnumerable<IDashboardItem> CreatePrepaidLockInfoItems(string msisdn, PrepaidAccountState prepaidAccountState, string analyticsViewName)
        {
            if (_prepaidDetailsFactory.TryCreateGeneralCashSummary(prepaidAccountState)
                    .TryResult(out PrepaidGeneralCashSummary generalCashSummary))
            {
                switch (generalCashSummary.PrepaidStatus)
                {
                    // An active account is not locked, so it gets no lock card.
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
                    // Any status not listed above ends enumeration with an exception instead of
                    // skipping the card.
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }

            // Checked even when the summary failed. An expired account with fee data yields two
            // cards, with the expired card first.
            if (prepaidAccountState.InactivityFeeData is not null)
            {
                yield return CreatePrepaidInactivityFeeViewModel(prepaidAccountState, analyticsViewName);
            }
        }

        /// <summary>
        /// Quick-login items come entirely from the quick dashboard service.
        /// </summary>
        public List<IDashboardItem> CreateQuickDashboardInfoItem(string msisdn, string analyticsViewName) =>
            _quickDashboardService.GetPrepaidLoginSectionItems(msisdn, analyticsViewName);

        /// <summary>
        /// The title, description and secondary label depend on whether the recovery info reports
        /// cash. Visibility of the secondary button depends only on the account's recovery options.
        /// </summary>
        private LockInfoViewModel CreatePrepaidExpiredViewModel(PrepaidAccountState prepaidAccountState, PrepaidGeneralCashSummary generalCashSummary,
            string analyticsViewName)
        {
            LockInfoViewModel viewModel = _mvxIoCProvider.IoCConstruct<LockInfoViewModel>();

            RecoverInfo recoverInfo = generalCashSummary.RecoverInfo;

            string balanceFormatted = generalCashSummary.BalanceAmount.ToString(Wording.CURRENCY_FORMAT) ?? "";
            
            // A null RecoverInfo falls into the no-cash branch.
            if (recoverInfo is { HasCash: true })
            {
                viewModel.CardTitle = Wording.PAGE_NUMBER_DETAIL_EXPIRED_WITH_CASH_TITLE;
                viewModel.SecondaryButtonText = Wording.PAGE_DASHBOARD_PREPAID_RECOVER_BUTTON_TITLE;

                // When RecoveryDate.IsExceededToday() is true, the text also states the charge
                // amount. Otherwise only the balance is named.
                viewModel.Description = recoverInfo.RecoveryDate.IsExceededToday()
                    ? string.Format(Wording.PAGE_NUMBER_DETAIL_VALUE_RECHARGE_WITH_CASH, $"{balanceFormatted} {Wording.CURRENCY_UNIT}",
                        $"{recoverInfo.ChargeAmount} {Wording.CURRENCY_UNIT}")
                    : string.Format(Wording.PAGE_NUMBER_DETAIL_VALUE_RECHARGE_RECOVER, $"{balanceFormatted} {Wording.CURRENCY_UNIT}");
            }
            else
            {
                viewModel.CardTitle = Wording.PAGE_NUMBER_DETAIL_EXPIRED_TITLE;
                viewModel.Description = string.Format(Wording.PAGE_NUMBER_DETAIL_VALUE_RECHARGE, $"{balanceFormatted} {Wording.CURRENCY_UNIT}");
                viewModel.SecondaryButtonText = Wording.PAGE_DASHBOARD_PREPAID_EXTEND_BUTTON_TITLE;
            }

            viewModel.Icon = IconType.Padlock;
            viewModel.ButtonText = Wording.PAGE_RECHARGES_TITLE.ToUpper();
            // The commands use the card's own NavigationService instead of the injected one, and
            // each lambda captures this viewModel instance.
            viewModel.ClickCommand = new AnalyticsAsyncCommand(() => viewModel.NavigationService.Navigate<RechargeViewModel>(),
                "tapRecharges", analyticsViewName);
            // Even when a recover label was set above, the button stays hidden unless at least one
            // recovery option exists.
            viewModel.IsSecondaryButtonVisible = IsRecoveryOptions(prepaidAccountState);
            viewModel.SecondaryButtonCommand = new AnalyticsAsyncCommand(() =>
                    viewModel.NavigationService.Navigate<ExtendPrepaidViewModel, PrepaidStatus?>(generalCashSummary.PrepaidStatus),
                "tapExtend", analyticsViewName);

            return viewModel;
        }

        /// <summary>
        /// Expects InactivityFeeData to be non-null; the only caller checks this before calling.
        /// </summary>
        private LockInfoViewModel CreatePrepaidInactivityFeeViewModel(PrepaidAccountState prepaidAccountState, string analyticsViewName)
        {
            LockInfoViewModel viewModel = _mvxIoCProvider.IoCConstruct<LockInfoViewModel>();

            var inactivityFeeData = prepaidAccountState.InactivityFeeData;
            // A number of days followed by its localized days word, such as 30 and that word, used
            // in the alert text.
            var paymentPeriodText = $"{inactivityFeeData.PaymentDurationDays} {StringHelpers.GetLocalizedDaysString(inactivityFeeData.PaymentDurationDays)}";
            viewModel.Icon = IconType.Warning;
            viewModel.CardTitle = Wording.PAGE_PREPAID_INACTIVE_FEE_TITLE;
            // If Price is null, the amount argument is null, and string.Format renders that slot
            // as empty text.
            viewModel.Description = string.Format(Wording.PAGE_PREPAID_INACTIVE_FEE_DESCRIPTION, inactivityFeeData.IdleDays,
                StringHelpers.GetLocalizedDaysString(inactivityFeeData.IdleDays), inactivityFeeData.PaymentDurationDays,
                StringHelpers.GetLocalizedDaysString(inactivityFeeData.PaymentDurationDays), inactivityFeeData.Price?.Amount.GetPrettyMoney(),
                Wording.CURRENCY_UNIT);

            // The alert mentions the recovery variant only when recovery options exist, the same
            // test that drives the expired card's secondary button.
            var descriptionInAlert = IsRecoveryOptions(prepaidAccountState)
                ? string.Format(Wording.PAGE_PREPAID_BE_ACTIVE_WITH_SNOWBALL_DESCRIPTION, paymentPeriodText)
                : string.Format(Wording.PAGE_PREPAID_BE_ACTIVE_DESCRIPTION, paymentPeriodText);

            // Opens the inactivity-fee info URL from remote config and completes synchronously,
            // because the alert expects a Task-returning callback.
            Task ReadMoreCommand()
            {
                _platformUtils.OpenUrl(_appRemoteConfigService.InactivityFeeInfoUrl());
                return Task.CompletedTask;
            }

            var alertArgs = new AlertArgs(descriptionInAlert, AlertIcon.Info,
                Wording.PAGE_PREPAID_BE_ACTIVE_TITLE, Wording.CLOSE, Wording.READ_MORE, true, true,
                ReadMoreCommand);

            viewModel.ButtonText = Wording.DETAILS;
            // The card itself only opens the alert. The read-more link and the close action live
            // inside the alert args built above.
            viewModel.ClickCommand = new AnalyticsAsyncCommand(() =>
                    viewModel.NavigationService.Navigate<AlertViewModel, AlertArgs, AlertResult>(alertArgs),
                "activityDetails", analyticsViewName);

            return viewModel;
        }

        /// <summary>
        /// A terminated number shows the blocked title with the step-one text, and its unlock
        /// button goes to the recharge screen.
        /// </summary>
        private LockInfoViewModel CreatePrepaidTerminatedViewModel(string analyticsViewName)
        {
            LockInfoViewModel viewModel = _mvxIoCProvider.IoCConstruct<LockInfoViewModel>();

            viewModel.Icon = IconType.Padlock;
            viewModel.CardTitle = Wording.PAGE_NUMBER_DETAIL_BLOCKED_TITLE;
            viewModel.Description = Wording.PAGE_NUMBER_DETAIL_LOCK_VALUE_STEP1;
            viewModel.ButtonText = Wording.PAGE_NUMBER_DETAIL_UNLOCK_BUTTON.ToUpper();
            viewModel.ClickCommand = new AnalyticsAsyncCommand(() => viewModel.NavigationService.Navigate<RechargeViewModel>(),
                "tapRecharges", analyticsViewName);

            return viewModel;
        }

        /// <summary>
        /// Differs from the terminated card only in the step-two description and the
        /// recharges-title button. Both buttons go to recharge.
        /// </summary>
        private LockInfoViewModel CreatePrepaidPreactiveViewModel(string analyticsViewName)
        {
            LockInfoViewModel viewModel = _mvxIoCProvider.IoCConstruct<LockInfoViewModel>();

            viewModel.Icon = IconType.Padlock;
            viewModel.CardTitle = Wording.PAGE_NUMBER_DETAIL_BLOCKED_TITLE;
            viewModel.Description = Wording.PAGE_NUMBER_DETAIL_LOCK_VALUE_STEP2;
            viewModel.ButtonText = Wording.PAGE_RECHARGES_TITLE.ToUpper();
            viewModel.ClickCommand = new AnalyticsAsyncCommand(() => viewModel.NavigationService.Navigate<RechargeViewModel>(),
                "tapRecharges", analyticsViewName);

            return viewModel;
        }

        /// <summary>
        /// Suspended and frozen cards send the user to number selection under the "showNumbers"
        /// event, not to recharge.
        /// </summary>
        private LockInfoViewModel CreatePrepaidSuspendedViewModel(string analyticsViewName)
        {
            var viewModel = _mvxIoCProvider.IoCConstruct<LockInfoViewModel>();

            viewModel.Icon = IconType.Padlock;
            viewModel.CardTitle = Wording.PAGE_NUMBER_DETAIL_SUSPENDED_TITLE;
            viewModel.Description = Wording.PAGE_NUMBER_DETAIL_SUSPENDED_DESCRIPTION;
            viewModel.ButtonText = Wording.PAGE_NUMBER_DETAIL_UNLOCK_BUTTON.ToUpper();
            viewModel.ClickCommand = new AnalyticsAsyncCommand(() => viewModel.NavigationService.Navigate<ChooseNumberViewModel>(),
                "showNumbers", analyticsViewName);

            return viewModel;
        }

        /// <summary>
        /// Identical to the suspended card except for its title and description wording.
        /// </summary>
        private LockInfoViewModel CreatePrepaidFreezeViewModel(string analyticsViewName)
        {
            var viewModel = _mvxIoCProvider.IoCConstruct<LockInfoViewModel>();

            viewModel.Icon = IconType.Padlock;
            viewModel.CardTitle = Wording.PAGE_NUMBER_DETAIL_FREEZE_TITLE;
            viewModel.Description = Wording.PAGE_NUMBER_DETAIL_FREEZE_DESCRIPTION;
            viewModel.ButtonText = Wording.PAGE_NUMBER_DETAIL_UNLOCK_BUTTON.ToUpper();
            viewModel.ClickCommand = new AnalyticsAsyncCommand(() => viewModel.NavigationService.Navigate<ChooseNumberViewModel>(),
                "showNumbers", analyticsViewName);

            return viewModel;
        }

        /// <summary>
        /// Builds the prefix, a space, and the remaining-days text, which is given an explicit
        /// default TextStyleType.
        /// </summary>
        private RichText CreateValidityText(string prefixText, DateTime? validUntilDate) =>
            new RichTextBuilder()
                .WithSpan(prefixText)
                .WithSpan(" ")
                .WithSpan(GetFormattedDaysUntil(validUntilDate), default(TextStyleType))
                .Build();

        /// <summary>
        /// Falls back to "-" when the helper yields no day count; otherwise the count is turned
        /// into a days string.
        /// </summary>
        private string GetFormattedDaysUntil(DateTime? dateTime)
        {
            if (!_dateTimeHelpers.TryGetDaysUntil(dateTime).TryResult(out int days))
            {
                return "-";
            }

            return StringHelpers.GetDaysString(days);
        }

        /// <summary>
        /// True only when RecoverData and its GcRecoveryOptions are both non-null and the options
        /// hold at least one element. A null RecoverData or an empty list gives false.
        /// </summary>
        private static bool IsRecoveryOptions(PrepaidAccountState prepaidAccountState) => prepaidAccountState.RecoverData?.GcRecoveryOptions is
            not null && prepaidAccountState.RecoverData.GcRecoveryOptions.Any();
    }
}
