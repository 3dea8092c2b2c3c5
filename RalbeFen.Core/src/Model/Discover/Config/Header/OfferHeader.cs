/*
 * Offer section holding an ordered list of header items of mixed kinds.
 */
using System.Collections.Generic;

namespace RalbeFen.Core.Model.Discover.Config.Header
{
    public class OfferHeader : IOfferSection
    {
        public List<IOfferHeaderItem> Items { get; set; }
    }
}
