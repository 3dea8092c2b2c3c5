/*
 * Builds the prepaid usage summary cards from one usage history and passes single-record item
 * creation through to the item factory. Each card view model is resolved through the MvvmCross IoC
 * provider. Prepare then fills it with values computed from the records whose type maps to that
 * card's summary type. Each card also gets a command that navigates to the matching details view
 * model with the product's ID. The record list is filtered separately for each card, and each
 * record maps to one summary type, so its cost is counted in at most one card's total.
 */
using RalbeFen.Api.Online.Model.Prepaid;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Navigation;
using RalbeFen.Core.ViewModel.Usage.Args;
using RalbeFen.Core.ViewModel.Usage.Details;
using RalbeFen.Core.ViewModel.Usage.Details.Items;
using RalbeFen.Core.ViewModel.Usage.Summary;
using MvvmCross;
using System;
using System.Collections.Generic;
using System.Linq;

namespace RalbeFen.Core.Services.Usages.Prepaid
{
    public class PrepaidUsagesFactory : IPrepaidUsagesFactory
    {
        private readonly IPrepaidUsageItemFactory _usageItemFactory;
        private readonly IMoNavigationService _navigationService;

        /// <summary>
        /// The item factory is used only by CreateUsageItem. The navigation service is used only
        /// inside the cards' details commands.
        /// </summary>
        public PrepaidUsagesFactory(IPrepaidUsageItemFactory usageItemFactory, IMoNavigationService navigationService)
        {
            _usageItemFactory = usageItemFactory;
            _navigationService = navigationService;
        }

        /// <summary>
        /// Passes the call through unchanged, so prepaid item rules live in the item factory.
        /// </summary>
        public UsageItem CreateUsageItem(UsageRecord usage, UsageSummaryType summaryType)
        {
            return _usageItemFactory.CreateUsageItem(usage, summaryType);
        }

        /// <summary>
        /// The list order fixes the card order: minutes, internet, messages, roaming, services. A
        /// card is built even when no records match, so an empty history still yields five entries
        /// whose sums are zero.
        /// </summary>
        public IEnumerable<IUsageSummaryViewModel> CreateSummaries(Product product, UsageHistory usageHistory)
        {
            return new List<IUsageSummaryViewModel>
            {
                CreatePrepaidMinutesSummary(product, usageHistory),
                CreatePrepaidInternetSummary(product, usageHistory),
                CreatePrepaidMessagesSummary(product, usageHistory),
                CreatePrepaidRoamingSummary(product, usageHistory),
                CreatePrepaidServicesSummary(product, usageHistory)
            };
        }

        UsageMinutesSummaryViewModel CreatePrepaidMinutesSummary(Product product, UsageHistory usageHistory)
        {
            // The view model comes from the IoC container so that its own dependencies are
            // injected. Its content arrives only through the Prepare call that follows.
            var result = Mvx.IoCProvider.IoCConstruct<UsageMinutesSummaryViewModel>();
            // Like the single-item path, a record without TotalUsage counts as 1 in this sum.
            var duration = TimeSpan.FromSeconds(usageHistory.Records.Where(x => UsageSummaryTypeMapping.FromPrepaidUsageType(x.Type, true) == UsageSummaryType.Phone).Sum(x => x.TotalUsage?.Amount ?? 1));
            // Hours comes from TotalHours rather than Hours, so it is not capped at 23. For
            // example, 90061 seconds gives Hours 25, Minutes 1 and Seconds 1.
            result.Prepare(new UsageMinutesSummaryViewArgs()
            {
                Hours = (int)duration.TotalHours,
                Minutes = duration.Minutes,
                Seconds = duration.Seconds,
                TotalCost = usageHistory.Records.Where(x => UsageSummaryTypeMapping.FromPrepaidUsageType(x.Type, true) == UsageSummaryType.Phone).Sum(x => x.GeneralCashCost.Amount).GetPrettyMoney(),
                IsPrepaid = true,
                NavigateToDetailsCommand = new MvvmCross.Commands.MvxAsyncCommand(async () => await _navigationService.Navigate<UsageMinutesViewModel, string>(product.ProductId))
            });
            return result;
        }

        UsageCommonSummaryViewModel CreatePrepaidMessagesSummary(Product product, UsageHistory usageHistory)
        {
            var result = Mvx.IoCProvider.IoCConstruct<UsageCommonSummaryViewModel>();
            // The messages card shows how many records there are, not a sum of their TotalUsage
            // amounts.
            var mos = usageHistory.Records.Where(x => UsageSummaryTypeMapping.FromPrepaidUsageType(x.Type, true) == UsageSummaryType.SmsMms).ToList();
            // With the null-conditional call, a null result from the container skips Prepare, and
            // that null is returned into the summary list.
            result?.Prepare(new UsageCommonSummaryViewArgs()
            {
                UsageSummaryType = UsageSummaryType.SmsMms,
                ValueText = mos.Count.ToString(),
                Units = Wording.PCS,
                IsPrepaid = true,
                TotalCost = mos.Sum(x => x.GeneralCashCost.Amount).GetPrettyMoney(),
                NavigateToDetailsCommand = new MvvmCross.Commands.MvxAsyncCommand(async () => await _navigationService.Navigate<UsageMessagesViewModel, string>(product.ProductId))
            });
            return result;
        }

        UsageCommonSummaryViewModel CreatePrepaidInternetSummary(Product product, UsageHistory usageHistory)
        {
            var result = Mvx.IoCProvider.IoCConstruct<UsageCommonSummaryViewModel>();
            // The list is materialized because it is read three times: for the first record's
            // unit, the usage sum and the cost sum.
            var internetRecords = usageHistory.Records.Where(x => UsageSummaryTypeMapping.FromPrepaidUsageType(x.Type, true) == UsageSummaryType.Internet).ToList();
            // The unit of the first internet record is the start unit for scaling the whole sum to
            // GB. With no internet records, startUnit is null.
            var startUnit = internetRecords.FirstOrDefault()?.TotalUsage.Unit;
            result?.Prepare(new UsageCommonSummaryViewArgs()
            {
                UsageSummaryType = UsageSummaryType.Internet,
                ValueText = internetRecords.Sum(x => x.TotalUsage.Amount).GetPrettyGBSizeByStartUnit(startUnit).ToString(),
                Units = Wording.GB,
                IsPrepaid = true,
                TotalCost = internetRecords.Sum(x => x.GeneralCashCost.Amount).GetPrettyMoney(),
                NavigateToDetailsCommand = new MvvmCross.Commands.MvxAsyncCommand(async () => await _navigationService.Navigate<UsageInternetViewModel, string>(product.ProductId))
            });
            return result;
        }

        UsageCommonSummaryViewModel CreatePrepaidRoamingSummary(Product product, UsageHistory usageHistory)
        {
            var result = Mvx.IoCProvider.IoCConstruct<UsageCommonSummaryViewModel>();

            // The roaming card sets no ValueText. It shows a wording text as its units plus the
            // roaming cost total.
            result?.Prepare(new UsageCommonSummaryViewArgs()
            {
                UsageSummaryType = UsageSummaryType.Roaming,
                Units = Wording.PAGE_USAGE_CARD_ROAMING_TEXT,
                IsPrepaid = true,
                TotalCost = usageHistory.Records.Where(x => UsageSummaryTypeMapping.FromPrepaidUsageType(x.Type, true) == UsageSummaryType.Roaming).Sum(x => x.GeneralCashCost.Amount).GetPrettyMoney(),
                NavigateToDetailsCommand = new MvvmCross.Commands.MvxAsyncCommand(async () => await _navigationService.Navigate<UsageRoamingViewModel, string>(product.ProductId))
            });
            return result;
        }

        UsageCommonSummaryViewModel CreatePrepaidServicesSummary(Product product, UsageHistory usageHistory)
        {
            var result = Mvx.IoCProvider.IoCConstruct<UsageCommonSummaryViewModel>();
            // The services card sets neither ValueText nor Units. It carries only the summed cost
            // of Additional records and its navigation command.
            result?.Prepare(new UsageCommonSummaryViewArgs()
            {
                IsPrepaid = true,
                TotalCost = usageHistory.Records.Where(x => UsageSummaryTypeMapping.FromPrepaidUsageType(x.Type, true) == UsageSummaryType.Additional).Sum(x => x.GeneralCashCost.Amount).GetPrettyMoney(),
                UsageSummaryType = UsageSummaryType.Additional,
                NavigateToDetailsCommand = new MvvmCross.Commands.MvxAsyncCommand(async () => await _navigationService.Navigate<UsageServicesViewModel, string>(product.ProductId))
            });
            return result;
        }
    }
}
