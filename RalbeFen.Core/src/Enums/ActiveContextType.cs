/*
 * BillingAccountContext is value 0, so an unset value reads as it.
 */
namespace RalbeFen.Core.Enums
{
    public enum ActiveContextType
    {
        BillingAccountContext,
        UnknownContext
    }
}
