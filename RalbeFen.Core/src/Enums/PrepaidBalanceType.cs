namespace RalbeFen.Core.Enums
{
    /// <summary>
    /// Balance kinds numbered 0 to 6; the default is GeneralCashBis, not STANDARD.
    /// </summary>
    public enum PrepaidBalanceType
    {
        GeneralCashBis,
        PromotionalCash,
        Piggy,
        GeneralCash,
        Ferb,
        InactiveFee,
        STANDARD
    }
}
