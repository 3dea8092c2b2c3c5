/*
 * Records why a session ended: user action, a dead token, an error or account linking.
 */
namespace RalbeFen.Core.Enums
{
    public enum LogoutReason
    {
        User,
        DeadToken,
        Error,
        AccountLinking
    }
}
