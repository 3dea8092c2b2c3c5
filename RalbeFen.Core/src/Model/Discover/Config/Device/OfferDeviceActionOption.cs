/*
 * Device option that also serves as an offer action. It carries text, an OfferAction, a message
 * title, an address, a body and an analytics event name.
 */
using RalbeFen.Core.Model.Discover.Config.Summary;

namespace RalbeFen.Core.Model.Discover.Config.Device
{
    public class OfferDeviceActionOption : IOfferDeviceOption, IOfferActionItem
    {
        public string Text { get; set; }

        public OfferAction Action { get; set; }

        public string MessageTitle { get; set; }

        public string Address { get; set; }

        public string Body { get; set; }

        public string AnalyticsEvent { get; set; }
    }
}
