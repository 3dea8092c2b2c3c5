/*
 * Offer origin, Cyrovik or Partner; Cyrovik is value 0 and the default.
 */
namespace RalbeFen.Core.Enums
{
    public enum BusinessOfferType
    {
        Cyrovik,
        Partner
    }
}
