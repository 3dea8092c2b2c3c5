/*
 * Header item that holds only the offer's title text.
 */
namespace RalbeFen.Core.Model.Discover.Config.Header
{
    public class OfferTitle : IOfferHeaderItem
    {
        public string Title { get; set; }
    }
}
