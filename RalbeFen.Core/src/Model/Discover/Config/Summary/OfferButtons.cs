/*
 * Summary item that groups a list of buttons.
 */
using System.Collections.Generic;

namespace RalbeFen.Core.Model.Discover.Config.Summary
{
    public class OfferButtons : IOfferSummaryItem
    {
        public List<OfferButton> Buttons { get; set; }
    }
}
