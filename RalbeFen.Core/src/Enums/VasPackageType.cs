/*
 * Package kinds; a zero or unset value is Subscription, not Unsupported.
 */
namespace RalbeFen.Core.Enums
{
    public enum VasPackageType
    {
        Subscription,
        Optional,
        Unsupported
    }
}
