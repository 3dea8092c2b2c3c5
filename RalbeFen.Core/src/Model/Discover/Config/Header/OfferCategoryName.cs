/*
 * Header item that holds only the offer category's display title.
 */
namespace RalbeFen.Core.Model.Discover.Config.Header
{
    public class OfferCategoryName : IOfferHeaderItem
    {
        public string Title { get; set; }
    }
}
