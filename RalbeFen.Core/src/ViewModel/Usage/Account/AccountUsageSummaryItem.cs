/*
 * A summary entry for one account usage period. Each cost is formatted with the shared currency
 * format string and followed by a space and the unit. The dates become readable strings.
 */
using System;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.ViewModel.Usage.Account;

public class AccountUsageSummaryItem : BaseItem, IAccountUsageItem
{
    public DateTime FromDate { get; init; }
    public DateTime UntilDate { get; init; }
    public decimal ContractCost { get; init; }
    public decimal OverSubscriptionCost { get; init; }
    public decimal TotalDiscounts { get; init; }
    public decimal InstalmentsCost { get; init; }
    public decimal TotalCost { get; init; }
    /// <summary>
    /// This defaults to the shared currency unit unless an initializer gives another one.
    /// </summary>
    public string CurrencyUnit { get; init; } = Wording.CURRENCY_UNIT;

    public string ContractCostWithUnit => $"{string.Format(Wording.CURRENCY_FORMAT_STRING, ContractCost)} {CurrencyUnit}";
    public string OverSubscriptionCostWithUnit => $"{string.Format(Wording.CURRENCY_FORMAT_STRING, OverSubscriptionCost)} {CurrencyUnit}";
    public string TotalDiscountsWithUnit => $"{string.Format(Wording.CURRENCY_FORMAT_STRING, TotalDiscounts)} {CurrencyUnit}";
    public string InstalmentsCostWithUnit => $"{string.Format(Wording.CURRENCY_FORMAT_STRING, InstalmentsCost)} {CurrencyUnit}";

    public string FromDateFormatted => $"{FromDate.ConvertDateToReadableString(false)}";
    /// <summary>
    /// The two dates pass different flags to the same converter, so the start and end of a period
    /// can be shown differently.
    /// </summary>
    public string UntilDateFormatted => $"{UntilDate.ConvertDateToReadableString(true)}";
    /// <summary>
    /// Unlike the other costs, the total has no unit appended.
    /// </summary>
    public string TotalCostFormatted => $"{string.Format(Wording.CURRENCY_FORMAT_STRING, TotalCost)}";
}
