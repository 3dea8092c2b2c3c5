namespace RalbeFen.Core.Enums
{
    /// <summary>
    /// Offer tile and item kinds numbered 0 to 19 in declaration order. An unset value reads as
    /// Offer, and inserting a member shifts every later number.
    /// </summary>
    public enum OfferType
    {
        Offer,
        Ghost,
        Gift,
        GbDonation,
        ActionTile,
        ContactTile,
        ShortcutsOffer,
        Retention,
        Survey,
        PromotionalBanner,
        Shop,
        InfoTile,
        TextHeaderTile,
        GoToTile,
        OfferTabs,
        SatisfactionPoll,
        ImageHeaderTile,
        PrepaidVasGiftTile,
        PrepaidRechargeGiftTile,
        BreakingNews
    }
}
