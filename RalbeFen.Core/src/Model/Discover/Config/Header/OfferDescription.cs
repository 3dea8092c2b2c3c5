/*
 * Header text item with a flag for bold rendering.
 */
namespace RalbeFen.Core.Model.Discover.Config.Header
{
    public class OfferDescription : IOfferHeaderItem
    {
        public string Text { get; set; }

        public bool IsBold { get; set; }
    }
}
