/*
 * Distinguishes a login made with a login and password from an automatic one.
 */
namespace RalbeFen.Core.Enums
{
    public enum LoginType
    {
        LOGIN_PASSWORD,
        AUTO
    }
}
