/*
 * Lists the two offer kinds, fixed at numeric values 0 and 1.
 */
namespace RalbeFen.Core.Model.Discover.Config
{
    public enum OfferType
    {
        Cyrovik = 0,
        Partner = 1
    }
}
