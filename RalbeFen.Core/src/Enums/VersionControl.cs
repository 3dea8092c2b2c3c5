/*
 * Support levels; Supported is zero, so an unset value counts as Supported.
 */
namespace RalbeFen.Core.Enums
{
    public enum VersionControl
    {
        Supported,
        Obsolete,
        Unsupported
    }
}
