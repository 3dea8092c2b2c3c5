/*
 * Classifies an offer photo; the members are fixed at numeric values 0 and 1.
 */
namespace RalbeFen.Core.Model.Discover.Config.Header
{
    public enum OfferPhotoType
    {
        Product = 0,
        General = 1
    }
}
