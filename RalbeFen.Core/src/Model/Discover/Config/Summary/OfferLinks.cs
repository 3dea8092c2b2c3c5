/*
 * Summary item that groups a list of links.
 */
using System.Collections.Generic;

namespace RalbeFen.Core.Model.Discover.Config.Summary
{
    public class OfferLinks : IOfferSummaryItem
    {
        public List<OfferLink> Links { get; set; }
    }
}
