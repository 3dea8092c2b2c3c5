/*
 * Titled group of table rows inside an offer table.
 */
using System.Collections.Generic;

namespace RalbeFen.Core.Model.Discover.Config.Summary
{
    public class OfferTableSection
    {
        public string Title { get; set; }

        public List<OfferTableItem> Items { get; set; }
    }
}
