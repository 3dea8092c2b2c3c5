namespace RalbeFen.Core.Enums
{
    /// <summary>
    /// Service statuses numbered 0 to 13 in declaration order. An unset value reads as Active, and
    /// Deactive and Inactive are distinct members.
    /// </summary>
    public enum CoreServiceStatus
    {
        Active,
        Pending,
        PendingActivation,
        PendingDeactivation,
        PendingParameterChange,
        PendingSubscriptionChange,
        Deactive,
        Inactive,
        Preactive,
        DeactivationScheduled,
        Suspended,
        NotConfirmed,
        Processing,
        Completed
    }
}
