/*
 * Unlock methods. None is first, so it is the default value.
 */
namespace RalbeFen.Core.Model.Lock
{
    public enum AuthType
    {
        None,
        Pin,
        Fingerprint
    }
}
