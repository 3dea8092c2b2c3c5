/*
 * Init-only summary of a prepaid account: balance amount and status, Ferb transfer permission,
 * nullable expiry dates for Ferb data, balance and account, the extension availability and
 * RecoverInfo.
 */
using System;
using RalbeFen.Api.Online.Enums;

namespace RalbeFen.Core.Model.Prepaid;

public class PrepaidGeneralCashSummary
{
    public bool IsFerbDataTransferAllowed { get; init; }
    public DateTime? FerbDataExpirationDate { get; init; }
    public DateTime? BalanceExpirationDate { get; init; }
    public DateTime? AccountExpirationDate { get; init; }
    public decimal BalanceAmount { get; init; }
    public PrepaidStatus PrepaidStatus { get; init; }
    public bool AreExtensionOptionsAvailable { get; init; }
    public RecoverInfo RecoverInfo { get; init; }
}
