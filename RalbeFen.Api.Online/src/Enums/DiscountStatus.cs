/*
 * Four discount states with no converter or EnumMember text attached.
 */
namespace RalbeFen.Api.Online.Enums;

public enum DiscountStatus
{
    NoDiscount,
    BeforeFirstCycle,
    AppliedNoHistory,
    AppliedWithHistory
}
