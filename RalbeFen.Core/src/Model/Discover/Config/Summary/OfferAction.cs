/*
 * Kinds of offer action; the values are implicit, so reordering the members renumbers them.
 */
namespace RalbeFen.Core.Model.Discover.Config.Summary
{
    public enum OfferAction
    {
        WebInternal,
        WebExternal,
        Sms,
        Email,
        Deeplink,
        Phone,
        Analytics
    }
}
