/*
 * Summary link with text, an UnderlinedPart substring, bold and underline flags, and the same
 * action fields as the other IOfferActionItem types.
 */
namespace RalbeFen.Core.Model.Discover.Config.Summary
{
    public class OfferLink : IOfferActionItem
    {
        public string Text { get; set; }

        public string UnderlinedPart { get; set; }

        public bool IsBold { get; set; }

        public bool IsUnderlined { get; set; }

        public OfferAction Action { get; set; }

        public string MessageTitle { get; set; }

        public string Address { get; set; }

        public string Body { get; set; }

        public string AnalyticsEvent { get; set; }
    }
}
