namespace RalbeFen.Core.Enums
{
    /// <summary>
    /// Success is 0, so an unset value reads as Success.
    /// </summary>
    public enum RegistrationResultStatus
    {
        Success,
        FailedSubmission
    }
}
