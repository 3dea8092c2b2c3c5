namespace RalbeFen.Core.Enums
{
    /// <summary>
    /// Offer paths: Cart (0, the default) or GbForMsisdn (1).
    /// </summary>
    public enum OfferPathType
    {
        Cart,
        GbForMsisdn
    }
}
