namespace RalbeFen.Core.Enums
{
    /// <summary>
    /// Offer photo kinds; Product is 0 and the default.
    /// </summary>
    public enum OfferPhotoType
    {
        Product,
        General
    }
}
