/*
 * Summary action entry with display text, an OfferAction, a message title, an address, a body and
 * an analytics event name.
 */
namespace RalbeFen.Core.Model.Discover.Config.Summary
{
    public class OfferActionItem : IOfferActionItem
    {
        public OfferAction Action { get; set; }

        public string MessageTitle { get; set; }

        public string Address { get; set; }

        public string Body { get; set; }

        public string Text { get; set; }

        public string AnalyticsEvent { get; set; }
    }
}
