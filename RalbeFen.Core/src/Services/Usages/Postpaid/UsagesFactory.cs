/*
 * Builds the postpaid usage data that views show. Single usage records go to the injected item
 * factory, and the account's current-cost figures are mapped into a summary item. CreateSummaries
 * builds a card through the MvvmCross IoC container only for each category present in the
 * statistics dictionary. It fills each card with formatted values and totals and attaches a
 * command that opens that category's details screen for the product. The navigation service is
 * called only when a command runs, not while the cards are built.
 */
using System.Collections.Generic;
using RalbeFen.Api.Online.Model.Usage;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Usages;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Navigation;
using RalbeFen.Core.ViewModel.Usage.Account;
using RalbeFen.Core.ViewModel.Usage.Args;
using RalbeFen.Core.ViewModel.Usage.Details;
using RalbeFen.Core.ViewModel.Usage.Details.Items;
using RalbeFen.Core.ViewModel.Usage.Summary;
using MvvmCross;
using System;
using System.Globalization;
using UsageItem = RalbeFen.Core.ViewModel.Usage.Details.Items.UsageItem;
using Usage = RalbeFen.Api.Online.Model.Usage.Usage;
using AccountCurrentCost = RalbeFen.Api.Online.Model.Usage.AccountCurrentCost;
using Statistic = RalbeFen.Core.Model.Usages.Statistic;

namespace RalbeFen.Core.Services.Usages.Postpaid
{
	public class UsagesFactory : IUsagesFactory
	{
		private readonly IMoNavigationService _navigationService;
		private readonly IUsageItemFactory _usageItemFactory;

		public UsagesFactory(IUsageItemFactory usageItemFactory, IMoNavigationService navigationService)
		{
			_usageItemFactory = usageItemFactory;
			_navigationService = navigationService;
		}

		public UsageItem CreatePostpaidUsageItem(Usage usage, UsageSummaryType summaryType)
		{
			return _usageItemFactory.CreateUsageItem(usage, summaryType);
		}

		/// <summary>
		/// Copies the period bounds and casts each commitment figure to decimal; the currency unit
		/// comes from resources, not from the API record.
		/// </summary>
		public AccountUsageSummaryItem CreateAccountUsageSummaryItem(
			RalbeFen.Api.Online.Model.Usage.AccountCurrentCost accountCurrentCost,
			Period usagePeriod)
		{
			return new AccountUsageSummaryItem
			{
				FromDate = usagePeriod.StartDate,
				UntilDate = usagePeriod.EndDate,
				CurrencyUnit = Wording.CURRENCY_UNIT,
				InstalmentsCost = (decimal) accountCurrentCost.InstalmentsCommitment,
				ContractCost = (decimal) accountCurrentCost.ContractsCommitment,
				TotalDiscounts = (decimal) accountCurrentCost.TotalDiscounts,
				OverSubscriptionCost = (decimal) accountCurrentCost.TotalExceededGrossCommitment,
				TotalCost = (decimal) accountCurrentCost.TotalCurrentCommitment
			};
		}

		/// <summary>
		/// The five cards are created first, each left null when its key is missing, and then
		/// filled below.
		/// </summary>
		public IEnumerable<IUsageSummaryViewModel> CreateSummaries(Product product, Dictionary<UsageSummaryType,
			Statistic> statistics, int activeServices, decimal activeVasesCost = 0)
		{
			var minutes = statistics.ContainsKey(UsageSummaryType.Phone)
				? Mvx.IoCProvider.IoCConstruct<UsageMinutesSummaryViewModel>()
				: null;
			var messages = statistics.ContainsKey(UsageSummaryType.SmsMms)
				? Mvx.IoCProvider.IoCConstruct<UsageCommonSummaryViewModel>()
				: null;
			var internet = statistics.ContainsKey(UsageSummaryType.Internet)
				? Mvx.IoCProvider.IoCConstruct<UsageCommonSummaryViewModel>()
				: null;
			var roaming = statistics.ContainsKey(UsageSummaryType.Roaming)
				? Mvx.IoCProvider.IoCConstruct<UsageCommonSummaryViewModel>()
				: null;
			var services = statistics.ContainsKey(UsageSummaryType.Additional)
				? Mvx.IoCProvider.IoCConstruct<UsageCommonSummaryViewModel>()
				: null;

			if (minutes != null)
			{
				// Phone SumVolume is read as seconds. Hours come from TotalHours cut down by the
				// int cast, so whole days fold into hours: 90061 seconds gives Hours 25, Minutes
				// 1, Seconds 1.
				var time = TimeSpan.FromSeconds((double)statistics[UsageSummaryType.Phone].SumVolume);

				minutes.Prepare(new UsageMinutesSummaryViewArgs
				{
					Hours = (int) time.TotalHours,
					Minutes = time.Minutes,
					Seconds = time.Seconds,
					TotalCost = statistics[UsageSummaryType.Phone].SumGrossAmount,
					NavigateToDetailsCommand = new MvvmCross.Commands.MvxAsyncCommand(
						async () =>
						{
							// The lambda captures product, so the product ID is read when the
							// command runs, not when the card is built.
							await _navigationService.Navigate<UsageMinutesViewModel, string>(product
								.ProductId);
						})
				});
			}

			if (messages != null)
			{
				messages.Prepare(new UsageCommonSummaryViewArgs
				{
					UsageSummaryType = UsageSummaryType.SmsMms,
					ValueText = FormatStatisticToValueString(statistics[UsageSummaryType.SmsMms]),
					Units = Wording.PCS,
					TotalCost = statistics[UsageSummaryType.SmsMms].SumGrossAmount,
					NavigateToDetailsCommand = new MvvmCross.Commands.MvxAsyncCommand(
						async () =>
						{
							await _navigationService
								.Navigate<UsageMessagesViewModel, string>(product.ProductId);
						})
				});
			}

			if (internet != null)
			{
				internet.Prepare(new UsageCommonSummaryViewArgs
				{
					UsageSummaryType = UsageSummaryType.Internet,
					ValueText = FormatStatisticToValueString(statistics[UsageSummaryType.Internet]),
					Units = Wording.GB,
					TotalCost = statistics[UsageSummaryType.Internet].SumGrossAmount,
					NavigateToDetailsCommand = new MvvmCross.Commands.MvxAsyncCommand(
						async () =>
						{
							await _navigationService
								.Navigate<UsageInternetViewModel, string>(product.ProductId);
						})
				});
			}

			if (roaming != null)
			{
				// The roaming card sets no ValueText, only a caption in Units and the gross total.
				roaming.Prepare(new UsageCommonSummaryViewArgs
				{
					UsageSummaryType = UsageSummaryType.Roaming,
					Units = Wording.PAGE_USAGE_CARD_ROAMING_TEXT,
					TotalCost = statistics[UsageSummaryType.Roaming].SumGrossAmount,
					NavigateToDetailsCommand = new MvvmCross.Commands.MvxAsyncCommand(
						async () =>
						{
							await _navigationService
								.Navigate<UsageRoamingViewModel, string>(product.ProductId);
						})
				});
			}

			if (services != null)
			{
				// Cost comes from the activeVasesCost argument, not from the Additional statistic,
				// and the caption ends with the activeServices count; with the default argument
				// the card shows zero cost.
				services.Prepare(new UsageCommonSummaryViewArgs
				{
					UsageSummaryType = UsageSummaryType.Additional,
					Units = $"{Wording.PAGE_USAGE_CARD_PAIDSERVICES_TEXT} {activeServices}",
					TotalCost = activeVasesCost,
					NavigateToDetailsCommand = new MvvmCross.Commands.MvxAsyncCommand(
						async () =>
						{
							await _navigationService.Navigate<UsageServicesViewModel, string>(
								product
									.ProductId);
						})
				});
			}

			// This order (minutes, internet, messages, roaming, services) differs from the
			// creation order above. Null slots for absent categories are kept, so the list always
			// has five entries.
			return new List<IUsageSummaryViewModel>()
			{
				minutes, internet, messages, roaming, services
			};
		}

		/// <summary>
		/// SmsMms and Additional show the record count. Internet converts SumVolume, cut to long,
		/// from the statistic's unit (empty when null) into a gigabyte figure. Any other type
		/// prints SumVolume with the invariant culture, so the decimal separator is a dot.
		/// </summary>
		private static string FormatStatisticToValueString(Statistic statistic)
		{
			var unit = statistic.Unit ?? string.Empty;

			return statistic.UsageSummaryType switch
			{
				UsageSummaryType.SmsMms => statistic.Count.ToString(),
				UsageSummaryType.Internet =>
					UnitsExtension.GetPrettyGBSizeByStartUnit((long) statistic.SumVolume, unit)
						.ToString(),
				UsageSummaryType.Additional => statistic.Count.ToString(),
				_ => statistic.SumVolume.ToString(CultureInfo.InvariantCulture)
			};
		}
	}
}
