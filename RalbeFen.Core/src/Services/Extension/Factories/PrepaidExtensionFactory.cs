/*
 * Builds the selectable extension items for the prepaid screens from two kinds of option data: a
 * map from days string to preformatted price text, and a list of recovery options that carry a
 * money amount. Both overloads share one title formatter. Each item keeps the raw days string as
 * its option value and gets a localized label built from the days and price.
 */
using System.Collections.Generic;
using System.Linq;
using RalbeFen.Api.Online.Model.Prepaid;
using RalbeFen.Core.ViewModel.Extension.Items;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.Resources;

namespace RalbeFen.Core.Services.Extension.Factories
{
    public class PrepaidExtensionFactory : IPrepaidExtensionFactory
    {
        public IEnumerable<ExtensionChoiceItem> CreateExtensionChoiceItems(Dictionary<string, string> options)
        {
            // The projection is lazy, so items are created each time the returned sequence is
            // enumerated.
            return options.Select(option => new ExtensionChoiceItem
            {
                DaysOption = option.Key,
                Title = GetFormattedTitle(option.Key, option.Value)
            });
        }

        public IEnumerable<ExtensionChoiceItem> CreateExtensionChoiceItems(IList<GcRecoveryOption> options)
        {
            return options.Select(option => new ExtensionChoiceItem
            {
                DaysOption = option.Days,
                Title = GetFormattedTitle(option.Days, $"{option.Price?.Amount.GetPrettyMoney()} {Wording.CURRENCY_UNIT}")
            });
        }

        private static string GetFormattedTitle(string daysOption, string priceString)
        {
            // A numeric string such as "7" goes through the day-wording helper. Any string that
            // fails to parse is shown exactly as given.
            var dayLabel = int.TryParse(daysOption, out var numericDays) ? numericDays.GetDaysString() : daysOption;

            return $"{dayLabel} {Wording.PAGE_PREPAID_EXTENSION_CHOICE_ITEM_FOR} {priceString}";
        }
    }
}
