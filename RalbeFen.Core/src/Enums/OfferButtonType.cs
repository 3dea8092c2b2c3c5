namespace RalbeFen.Core.Enums
{
    /// <summary>
    /// Offer button styles; Primary is 0 and the default.
    /// </summary>
    public enum OfferButtonType
    {
        Primary,
        Secondary,
        Framed
    }
}
