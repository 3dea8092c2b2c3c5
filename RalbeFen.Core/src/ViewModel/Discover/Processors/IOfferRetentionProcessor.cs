/*
 * Turns one retention tile into a sequence of tiles, given the user's product list.
 */
using System.Collections.Generic;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Discover.Retention;

namespace RalbeFen.Core.ViewModel.Discover.Processors
{
    public interface IOfferRetentionProcessor
    {
        IEnumerable<RetentionTile> Process(RetentionTile retentionOffer, List<Product> productsForUser);
    }
}
