/*
 * Folds a sequence of API usage statistics into one summary. Counts, gross amounts and rounded
 * volumes are summed, and the first item's unit is kept. The second constructor sets only the
 * summary type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RalbeFen.Core.Enums;

namespace RalbeFen.Core.Model.Usages
{
    public class Statistic
    {
        public int Count { get; }

        public decimal SumGrossAmount { get; }

        public decimal SumVolume { get; }

        public UsageSummaryType UsageSummaryType { get; }

        public string Unit { get; }

        public Statistic(IEnumerable<Api.Online.Model.Usage.Statistic> statistics, UsageSummaryType summaryType)
        {
            // With null input every total stays zero and Unit stays null, not empty, which matches
            // the second constructor.
            if(statistics != null)
            {
                // The list is built once so that the four passes below do not enumerate the source
                // again.
                var statisticList = statistics.ToList();

                Count = statisticList.Select(x => x.Count).Sum();

                SumGrossAmount = statisticList.Select(x => x.SumGrossAmount).Sum();

                SumVolume = statisticList.Select(x => x.SumRoundedVolume).Sum();

                // An empty list, or a null first unit, yields an empty string rather than null.
                Unit = statisticList.Select(x => x.Unit).FirstOrDefault() ?? string.Empty;
            }

            UsageSummaryType = summaryType;
        }

        public Statistic(UsageSummaryType summaryType)
        {
            UsageSummaryType = summaryType;
        }
    }
}
