namespace RalbeFen.Core.Enums
{
    /// <summary>
    /// Payment purposes; Invoice is 0 and the default.
    /// </summary>
    public enum PaymentFormalType
    {
        Invoice,
        Recharge,
        RechargeUnlimited
    }
}
