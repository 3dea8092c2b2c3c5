/*
 * Header item that points to a photo by URL, with a photo type.
 */
namespace RalbeFen.Core.Model.Discover.Config.Header
{
    public class OfferPhoto : IOfferHeaderItem
    {
        public string Url { get; set; }

        public OfferPhotoType PhotoType { get; set; }
    }
}
