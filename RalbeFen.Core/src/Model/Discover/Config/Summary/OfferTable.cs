/*
 * Summary item that holds a table as titled sections of rows.
 */
using System.Collections.Generic;

namespace RalbeFen.Core.Model.Discover.Config.Summary
{
    public class OfferTable : IOfferSummaryItem
    {
        public List<OfferTableSection> Sections { get; set; }
    }
}
