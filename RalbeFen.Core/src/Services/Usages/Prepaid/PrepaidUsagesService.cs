/*
 * Provides prepaid usage data to view models. The two detail methods accept only prepaid products
 * and default the period to the last month. They fetch DATA-type prepaid usage records through the
 * usages source and pass them to the prepaid factory, either as summary cards with a total cost or
 * as per-category items with a summed cost. The bucket methods read the active billing account and
 * load the prepaid account state with the NewIfNotCached strategy. They then flatten its data,
 * roaming, SMS and voice fractions into one ordered list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Model.Prepaid;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Usages;
using RalbeFen.Core.Sources.Usages;
using RalbeFen.Core.Sources.Users;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Usage.Details.Items;
using RalbeFen.Core.ViewModel.Usage.Summary;
using RalbeFen.Utils;
using UsageItem = RalbeFen.Core.ViewModel.Usage.Details.Items.UsageItem;

namespace RalbeFen.Core.Services.Usages.Prepaid
{
	public class PrepaidUsagesService : IPrepaidUsagesService
	{
		private readonly IUsagesSource _usagesSource;
		private readonly IUserRepository _userRepository;
		private readonly IPrepaidUsagesFactory _prepaidUsagesFactory;

		public PrepaidUsagesService(IUsagesSource usagesSource, IUserRepository userRepository,
			IPrepaidUsagesFactory prepaidUsagesFactory)
		{
			_usagesSource = usagesSource;
			_userRepository = userRepository;
			_prepaidUsagesFactory = prepaidUsagesFactory;
		}

		/// <summary>
		/// Throws ArgumentException for a non-prepaid product before anything is fetched.
		/// CurrentCost falls back to 0 when the sum or its total cost is missing, and null cards
		/// from the factory are dropped.
		/// </summary>
		public async Task<UsageDetails<IUsageSummaryViewModel>> GetPrepaidUsageSummaryDetails(
			Model.Product product, BaseViewModel actualViewModel, Period usagePeriod = null)
		{
			if (product.Type != CoreProductType.Prepaid)
			{
				throw new ArgumentException("Only prepaid products are supported");
			}

			var calculatedUsagePeriod = usagePeriod ?? GetDefaultUsagePeriod();

			var usage = await _usagesSource.GetPrepaidUsages(product.BusinessId,
				PiggyUsageType.DATA, calculatedUsagePeriod.StartDate, calculatedUsagePeriod.EndDate,
				actualViewModel);

			var summaries = _prepaidUsagesFactory.CreateSummaries(product, usage);

			return new UsageDetails<IUsageSummaryViewModel>
			{
				CurrentCost = (usage.Sum?.TotalCost?.Amount ?? 0).GetPrettyMoney(),
				UsagePeriod = calculatedUsagePeriod,
				UsageItems = summaries.Where(x => x != null),
				CostDescriptionText = Core.Resources.Wording.PAGE_USAGE_PREPAID_TOTAL_COST
			};
		}

		public async Task<UsageDetails<UsageItem>> GetPrepaidUsageDetails(Model.Product product,
			UsageSummaryType usageSummaryType, BaseViewModel actualViewModel, Period usagePeriod = null)
		{
			if (product.Type != CoreProductType.Prepaid)
			{
				throw new ArgumentException("Only prepaid products are supported");
			}

			var calculatedUsagePeriod = usagePeriod ?? GetDefaultUsagePeriod();

			// A record is kept when its type, mapped with the flag true, equals the requested
			// category. Each kept record's type is then mapped again with false to choose the type
			// passed to the item factory.
			var usageItems = (await _usagesSource.GetPrepaidUsages(product.BusinessId, PiggyUsageType.DATA,
					calculatedUsagePeriod.StartDate, calculatedUsagePeriod.EndDate, actualViewModel))
				.Records
				.Where((x) => UsageSummaryTypeMapping.FromPrepaidUsageType(x.Type, true) == usageSummaryType)
				.ToList()
				.Select((usage) => _prepaidUsagesFactory.CreateUsageItem(usage,
					UsageSummaryTypeMapping.FromPrepaidUsageType(usage.Type, false)))
				.ToList();

			// Cost is summed over the built items, so a category with no records costs zero.
			var currentCost = usageItems.Select(x => x.Cost).Sum();

			return new UsageDetails<UsageItem>
			{
				CurrentCost = currentCost,
				UsagePeriod = calculatedUsagePeriod,
				UsageItems = usageItems,
				CostDescriptionText = (usageSummaryType == UsageSummaryType.Additional)
					? Core.Resources.Wording.PAGE_NUMBER_DETAIL_COST_LABEL
					: Core.Resources.Wording.PAGE_USAGE_PREPAID_TOTAL_COST
			};
		}

		public async Task<List<Bucket>> GetPrepaidUsages(BaseViewModel actualViewModel)
		{
			// Returns an empty list without calling the source when there is no active user or
			// billing account, when the MSISDN is null or empty, or when the account type is
			// neither Prepaid nor HybridPrepaid.
			var billingAccount = _userRepository.ActiveUser?.ActiveBillingAccount;

			if (string.IsNullOrEmpty(billingAccount?.Msisdn) ||
			    (billingAccount.Type != BillingType.Prepaid &&
			     billingAccount.Type != BillingType.HybridPrepaid))
			{
				return new List<Bucket>();
			}

			return await GetPrepaidUsages(billingAccount.Msisdn, actualViewModel);
		}

		private async Task<List<Bucket>> GetPrepaidUsages(string msisdn, BaseViewModel actualViewModel)
		{
			// The result may be null; each helper below handles that through null-conditional
			// access.
			var data = await _usagesSource.GetPrepaidStatusAndSaveToDataBase(msisdn, DataStrategy.NewIfNotCached,
				actualViewModel: actualViewModel);

			var roamingBucket = CreatePrepaidRoamingBucket(data);
			var dataBuckets = CreatePrepaidBuckets(data?.Fractions?.Data, UsageType.Data);
			var smsBuckets = CreatePrepaidBuckets(data?.Fractions?.SMS, UsageType.SMS);
			var voiceBuckets = CreatePrepaidBuckets(data?.Fractions?.Voice, UsageType.Voice);

			// The list order is data buckets (or the no-internet placeholder), then the single
			// roaming bucket, then SMS buckets, then voice buckets. The roaming bucket is always
			// added, even when there is no roaming fraction.
			var current = dataBuckets.ToList();
			current.Add(roamingBucket);

			var buckets = new List<Bucket>();
			buckets.AddRange(current);
			buckets.AddRange(smsBuckets);
			buckets.AddRange(voiceBuckets);

			return buckets;
		}

		private static Period GetDefaultUsagePeriod()
		{
			// AddMonths keeps the day of the month but clamps it when the earlier month is
			// shorter, so a period that ends on the 31st may start on the 30th or earlier.
			return new Period
			{
				StartDate = TimeProvider.Current.Now.AddMonths(-1), EndDate = TimeProvider.Current.Now
			};
		}

		private static IEnumerable<Bucket> CreatePrepaidBuckets(Fraction data, UsageType type)
		{
			var buckets = new List<Bucket>();

			// A missing fraction, or one with neither balances nor unlimiteds, yields the
			// no-internet placeholder only for Data; every other type gets an empty list.
			if (data == null || (!data.Balances.Any() && !data.Unlimiteds.Any()))
			{
				if (type == UsageType.Data)
				{
					buckets.Add(new PrepaidNoInternetBucket());
					return buckets;
				}

				return buckets;
			}

			foreach (var balance in data.Balances)
			{
				// Initial and remaining values are both set to the balance's current amount.
				var bucket = new Bucket
				{
					Name = balance.Description?.WithStringMapping(),
					Unit = balance.Value.Unit,
					InitialValue = balance.Value.Amount,
					RemainingValue = balance.Value.Amount,
					ValidFor = balance.ExpireDate,
					IsUnlimited = false,
					UsageType = type
				};

				// A limit becomes a nested bucket named by usage type. Types outside the switch,
				// such as UsageType.Roaming used for roaming fractions, leave that name null.
				if (balance.Limit != null)
				{
					bucket.AdditionalBucket = new Bucket
					{
						Unit = balance.Limit.Unit, InitialValue = balance.Limit.Amount
					};

					switch (type)
					{
						case UsageType.Data:
						case UsageType.RoamingData:
							bucket.AdditionalBucket.Name = Core.Resources.Wording.PAGE_PREPAID_NUMBER_DETAIL_POCKET_DATA_UE;
							break;
						case UsageType.Voice:
						case UsageType.OutgoingVoice:
						case UsageType.IncomingVoice:
						case UsageType.CrossBorderVoice:
						case UsageType.RoamingOutgoingVoice:
						case UsageType.RoamingIncomingVoice:
							bucket.AdditionalBucket.Name = Core.Resources.Wording.PAGE_PREPAID_NUMBER_DETAIL_POCKET_VOICE_UE;
							break;
						case UsageType.SMS:
						case UsageType.OutgoingSMS:
						case UsageType.RoamingOutgoingSMS:
						case UsageType.MMS:
						case UsageType.OutgoingMMS:
							bucket.AdditionalBucket.Name = Core.Resources.Wording.PAGE_PREPAID_NUMBER_DETAIL_POCKET_SMS_UE;
							break;
					}
				}

				buckets.AddIfNotNull(bucket);
			}

			foreach (var unlimited in data.Unlimiteds)
			{
				// Unlimited entries carry no unit or amounts, and their validity comes from the
				// raw date value.
				var bucket = new Bucket
				{
					Name = unlimited.Description?.WithStringMapping(),
					ValidFor = unlimited.RawValidTo,
					IsUnlimited = true,
					UsageType = type
				};
				
				buckets.AddIfNotNull(bucket);
			}

			return buckets;
		}

		private static Bucket CreatePrepaidRoamingBucket(PrepaidAccountState prepaidAccountState)
		{
			// This is called with UsageType.Roaming, so a missing or empty roaming fraction
			// returns no buckets rather than a placeholder.
			var roamingBuckets = CreatePrepaidBuckets(prepaidAccountState?.Fractions?.DataRoaming, UsageType.Roaming);

			var roamingBucket = new Bucket
			{
				Name = Core.Resources.Wording.INTERNET_IN_ROAMING_UE,
				AdditionalBuckets = new List<Bucket>()
			};

			var additionalBuckets = roamingBuckets.ToList();

			// With no roaming sub-buckets but a roaming fraction present, the fraction's Sum
			// supplies the unit and remaining value; otherwise both stay unset.
			if (additionalBuckets.Count == 0)
			{
				if (prepaidAccountState?.Fractions?.DataRoaming != null)
				{
					roamingBucket.Unit = prepaidAccountState.Fractions.DataRoaming.Sum.Unit;
					roamingBucket.RemainingValue = prepaidAccountState.Fractions.DataRoaming.Sum.Amount;
				}
			}

			foreach (var additionalBucket in additionalBuckets)
			{
				roamingBucket.AdditionalBuckets.Add(additionalBucket);
			}

			return roamingBucket;
		}
	}
}
