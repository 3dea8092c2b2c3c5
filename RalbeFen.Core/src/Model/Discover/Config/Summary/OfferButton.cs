/*
 * Summary button that pairs a button type with an action, plus its display text, message title,
 * address, body and analytics event name.
 */
namespace RalbeFen.Core.Model.Discover.Config.Summary
{
    public class OfferButton : IOfferActionItem
    {
        public OfferButtonType ButtonType { get; set; }

        public OfferAction Action { get; set; }

        public string Text { get; set; }

        public string MessageTitle { get; set; }

        public string Address { get; set; }

        public string Body { get; set; }

        public string AnalyticsEvent { get; set; }
    }
}
