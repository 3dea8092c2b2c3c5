/*
 * Orders an offer's tags by the integer value of their colour.
 */
using System.Linq;
using RalbeFen.Core.Model.Discover.Offers.Config;

namespace RalbeFen.Core.ViewModel.Discover.Factories;

public class OfferTagsFactory : IOfferTagsFactory
{
    public OfferTags CreateSortedOfferTags(OfferTags offerTags)
    {
        // Null input, null tags, or a single tag are returned unchanged as the same instance.
        // Otherwise a new OfferTags holding only Tags is returned; OrderBy is stable, so tags of
        // the same colour keep their order.
        if (offerTags?.Tags != null && offerTags.Tags.Count() > 1)
        {
            return new OfferTags
            {
                Tags = offerTags.Tags
                    .OrderBy(offerTag => (int)offerTag.TagColour)
                    .ToList()
            };
        }
        
        return offerTags;
    }
}
