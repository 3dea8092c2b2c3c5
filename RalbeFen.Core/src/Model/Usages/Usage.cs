/*
 * Plain record of one usage entry. It holds the date, net and gross amounts, source and
 * destination, usage type, unit, volume, base date, and the summary type the entry belongs to.
 */
using System;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Core.Enums;

namespace RalbeFen.Core.Model.Usages
{
    public class Usage
    {
        public DateTime Date { get; set; }

        public decimal Amount { get; set; }

        public decimal GrossAmount { get; set; }

        public string DestinationNumber { get; set; }

        public string DestinationNet { get; set; }

        public string SourceNumber { get; set; }

        public UsageType UsageType { get; set; }

        public string Unit { get; set; }

        public int Volume { get; set; }

        public DateTime Basedate { get; set; }

        public UsageSummaryType SummaryType { get; set; }
    }
}
