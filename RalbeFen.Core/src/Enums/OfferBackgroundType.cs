namespace RalbeFen.Core.Enums
{
    /// <summary>
    /// Offer background styles numbered 0 to 21 in order. Unknown comes first, so an unset value
    /// reads as Unknown, and inserting a member shifts every later number.
    /// </summary>
    public enum OfferBackgroundType
    {
        Unknown,
        Red,
        Black,
        Purple,
        Cyrovik,
        Blue,
        White,
        Pink,
        BackgroundAnimatedRight,
        BackgroundFireworkConfettiAnimated,
        BentoColor,
        Cards,
        CardsColor,
        DollarOutline,
        DollarOutlineYellow,
        EarthColor,
        EarthOutlineYellow,
        PlaneColor,
        PlaneColorYellow,
        SpeedAndPlaneColor,
        BackgroundAnimatedFullWidth,
        Dark
    }
}
