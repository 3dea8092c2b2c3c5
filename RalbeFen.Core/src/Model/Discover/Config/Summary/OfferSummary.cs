/*
 * Offer section with a title and a mixed list of summary items.
 */
using System.Collections.Generic;

namespace RalbeFen.Core.Model.Discover.Config.Summary
{
    public class OfferSummary : IOfferSection
    {
        public string Title { get; set; }

        public List<IOfferSummaryItem> Items { get; set; }
    }
}
