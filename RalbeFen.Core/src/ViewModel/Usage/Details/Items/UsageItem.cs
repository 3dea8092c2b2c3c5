/*
 * A single usage record with its date, volume, texts and cost. Setting Cost also rebuilds
 * CostWithCurrency from the unit current at that moment.
 */
using System;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Resources;
using RalbeFen.Core.ViewModel.Usage.Summary;

namespace RalbeFen.Core.ViewModel.Usage.Details.Items;

public class UsageItem : IUsageItem
{
    private decimal _cost;

    public long Volume { get; set; }
    public DateTime Date { get; set; }
    public string Image { get; set; }
    public string MainInfo { get; set; }
    public string AdditionalInfo { get; set; }
    public UsageSummaryType UsageSummaryType { get; set; }
    public string DurationString { get; set; }

    public decimal Cost
    {
        get => _cost;
        set
        {
            _cost = value;
            // The text is built only here. Because object initializers run in the order written,
            // set CurrencyUnit before Cost, or the text keeps the default unit.
            CostWithCurrency = string.Format(Wording.CURRENCY_FORMAT_STRING, Cost) + " " + CurrencyUnit;
        }
    }
    public string CostWithCurrency { get; set; }
    public string CurrencyUnit { get; set; }

    public UsageItem()
    {
        CurrencyUnit = Wording.CURRENCY_UNIT;
    }
}
