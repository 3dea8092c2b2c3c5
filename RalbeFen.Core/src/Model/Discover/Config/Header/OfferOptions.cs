/*
 * Header item that groups a list of option rows.
 */
using System.Collections.Generic;

namespace RalbeFen.Core.Model.Discover.Config.Header
{
    public class OfferOptions : IOfferHeaderItem
    {
        public List<OfferOption> Options { get; set; }
    }
}
