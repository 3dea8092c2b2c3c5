/*
 * Immutable bundle of the registration values gathered before a password exists;
 * RegistrationFullArgs copies all four of them and adds the password.
 */
namespace RalbeFen.Core.Model.Registration
{
    public class RegistrationBasicArgs
    {
        public bool CanChangeEmail { get; }
        public string Email { get; }
        public string RegistrationProcessId { get; }
        public string ExecutionId { get; }

        /// <summary>
        /// The parameter order differs from the property order: the flag comes after the process
        /// id.
        /// </summary>
        public RegistrationBasicArgs(string email, string registrationProcessId, bool canChangeEmail, string executionId)
        {
            CanChangeEmail = canChangeEmail;
            ExecutionId = executionId;
            Email = email;
            RegistrationProcessId = registrationProcessId;
        }
    }
}
