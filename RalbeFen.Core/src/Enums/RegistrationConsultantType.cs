namespace RalbeFen.Core.Enums
{
    /// <summary>
    /// Consultant options at registration; None is 0 and the default.
    /// </summary>
    public enum RegistrationConsultantType
    {
        None,
        ChatAndClick2Call
    }
}
