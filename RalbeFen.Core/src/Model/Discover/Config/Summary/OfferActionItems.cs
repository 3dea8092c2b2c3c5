/*
 * Summary item that groups several action entries in one list.
 */
using System.Collections.Generic;

namespace RalbeFen.Core.Model.Discover.Config.Summary
{
    public class OfferActionItems : IOfferSummaryItem
    {
        public List<OfferActionItem> Items { get; set; }
    }
}
