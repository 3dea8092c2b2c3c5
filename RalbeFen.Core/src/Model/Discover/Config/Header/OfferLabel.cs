/*
 * Text label with bold and highlight flags, used by offer option rows.
 */
namespace RalbeFen.Core.Model.Discover.Config.Header
{
    public class OfferLabel
    {
        public bool IsBold { get; set; }

        public bool IsHighlighted { get; set; }

        public string Text { get; set; }
    }
}
