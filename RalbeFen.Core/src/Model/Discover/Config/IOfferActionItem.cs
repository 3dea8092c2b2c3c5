/*
 * Describes one action an offer can trigger: its OfferAction kind plus title, address, body and
 * analytics event text.
 */
using RalbeFen.Core.Model.Discover.Config.Summary;

namespace RalbeFen.Core.Model.Discover.Config
{
    public interface IOfferActionItem
    {
        OfferAction Action { get; set; }
        string MessageTitle { get; set; }
        string Address { get; set; }
        string Body { get; set; }
        string AnalyticsEvent { get; set; }
    }
}
