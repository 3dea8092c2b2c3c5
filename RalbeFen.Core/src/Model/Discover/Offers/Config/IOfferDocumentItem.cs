/*
 * Extends IOfferItem with an optional, read-only slug name.
 */
namespace RalbeFen.Core.Model.Discover.Offers.Config;

public interface IOfferDocumentItem : IOfferItem
{
    string? NbaFilledElementSlugName { get; }
}
