/*
 * The next registration step. Unknown is first, so it is the default.
 */
namespace RalbeFen.Core.Model.Registration;

public enum RegistrationRequiredAction
{
    Unknown,
    SmsCode,
    Completed
}
