/*
 * Immutable registration arguments for the step that has a password: built from a
 * RegistrationBasicArgs, whose four values it copies, plus the password.
 */
namespace RalbeFen.Core.Model.Registration
{
    public class RegistrationFullArgs
    {
        public string Email { get; }
        public string RegistrationProcessId { get; }
        public string Password { get; }
        public bool CanChangeEmail { get; }
        public string ExecutionId { get; }

        /// <summary>
        /// basicArgs must not be null, because its first member access would throw a
        /// NullReferenceException.
        /// </summary>
        public RegistrationFullArgs(RegistrationBasicArgs basicArgs, string password)
        {
            CanChangeEmail = basicArgs.CanChangeEmail;
            Email = basicArgs.Email;
            RegistrationProcessId = basicArgs.RegistrationProcessId;
            Password = password;
            ExecutionId = basicArgs.ExecutionId;
        }
    }
}
