/*
 * Builds display rows for usage history. Derived factories pass a summary type, timestamp, volume,
 * optional cost and destination to CreateUsageItem, which picks the row layout from the type. The
 * injected address-book service is the only shared state, and it is queried only for call and
 * message rows, where its result shapes the row's title and image. Each call returns a new
 * UsageItem, and nothing is cached between calls.
 */
using System;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.Utils.Interfaces;
using RalbeFen.Core.ViewModel.Usage.Details.Items;

namespace RalbeFen.Core.Services.Usages
{
    public abstract class BaseUsageItemFactory
    {
        /// <summary>
        /// Used only for the contact lookup in CreateUsageItem.
        /// </summary>
        private readonly IAddressBookService _addressBookService;

        protected BaseUsageItemFactory(IAddressBookService addressBookService)
        {
            _addressBookService = addressBookService;
        }

        /// <summary>
        /// Only Phone and SmsMms look up an address-book contact, and they fall back to the
        /// formatted number. Volume means seconds for calls and KB for data. The default branch
        /// leaves date and cost unset.
        /// </summary>
        protected UsageItem CreateUsageItem(UsageSummaryType summaryType, DateTime date, long volume,
            decimal cost = 0, string destination = "", bool isMMS = false)
        {
            // Starts as null, so for Internet, Additional and other types every ?. below yields
            // null without a lookup.
            var searchResult = default(RalbeFen.Core.Utils.Helpers.LookupResult);

            if (summaryType is UsageSummaryType.Phone or UsageSummaryType.SmsMms)
            {
                // If the lookup returns null, the number-formatting and empty-image fallbacks
                // below apply.
                searchResult = _addressBookService.FindContactByNumber(destination);
            }

            // Example: a Phone row dated at 14:05:09 gets AdditionalInfo "14:05:09" from the "c"
            // TimeSpan format. The isMMS flag only picks the SmsMms label. Additional rows never
            // set Volume, so it keeps the UsageItem default.
            return summaryType switch
            {
                UsageSummaryType.Phone => new UsageItem
                {
                    UsageSummaryType = summaryType,
                    MainInfo = searchResult?.Name ?? TelephoneNumberFormatter.Convert(destination),
                    AdditionalInfo = date.TimeOfDay.ToString("c"),
                    DurationString = volume.GetPrettySecToHours(true),
                    Image = searchResult?.Image ?? string.Empty,
                    Volume = volume,
                    Date = date,
                    Cost = cost
                },
                UsageSummaryType.Internet => new UsageItem
                {
                    UsageSummaryType = summaryType,
                    MainInfo = volume.GetPrettyKBToSuitableUnitString(),
                    AdditionalInfo = destination,
                    Date = date,
                    Volume = volume,
                    Cost = cost
                },
                UsageSummaryType.SmsMms => new UsageItem
                {
                    UsageSummaryType = summaryType,
                    MainInfo = searchResult?.Name ?? TelephoneNumberFormatter.Convert(destination),
                    AdditionalInfo = isMMS ? Wording.MMS : Wording.SMS,
                    Image = searchResult?.Image ?? string.Empty,
                    Date = date,
                    Volume = volume,
                    Cost = cost
                },
                UsageSummaryType.Additional => new UsageItem
                {
                    UsageSummaryType = summaryType,
                    MainInfo = destination,
                    Cost = cost,
                    Date = date
                },
                _ => new UsageItem
                {
                    UsageSummaryType = summaryType,
                    Volume = volume,
                    MainInfo = destination
                }
            };
        }
    }
}
