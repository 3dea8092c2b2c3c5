/*
 * Top bar settings for an offer, holding only a title string.
 */
namespace RalbeFen.Core.Model.Discover.Offers
{
    public class OfferTopBar
    {
        public string Title { get; set; }
    }
}
