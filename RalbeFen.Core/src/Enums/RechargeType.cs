namespace RalbeFen.Core.Enums
{
    /// <summary>
    /// Unknown is last (3), so an unset value reads as Recharge.
    /// </summary>
    public enum RechargeType
    {
        Recharge,
        RechargeUnlimited,
        Account,
        Unknown
    }
}
