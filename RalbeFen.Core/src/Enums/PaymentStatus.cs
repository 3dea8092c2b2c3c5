namespace RalbeFen.Core.Enums
{
    /// <summary>
    /// Payment state: UNPAID (0, the default) or PAID (1).
    /// </summary>
    public enum PaymentStatus
    {
        UNPAID,
        PAID
    }
}
