/*
 * Login types a deeplink target may require; Common is zero, the default.
 */
namespace RalbeFen.Core.Model
{
    public enum DeeplinkTargetLoginType
    {
        Common,
        Quick,
        Full
    }
}
