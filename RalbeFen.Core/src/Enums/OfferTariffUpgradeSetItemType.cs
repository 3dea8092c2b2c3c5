namespace RalbeFen.Core.Enums
{
    /// <summary>
    /// Row kinds in a tariff upgrade set; SeparationItem is 0 and the default.
    /// </summary>
    public enum OfferTariffUpgradeSetItemType
    {
        SeparationItem,
        ServiceItem,
        SummaryItem,
        SubServiceItem
    }
}
