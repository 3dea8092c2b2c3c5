/*
 * Kinds of account context, with values 0 to 5 in declaration order.
 */
namespace RalbeFen.Core.Enums
{
    public enum AccountContextType
    {
        NO_ACTIVE_ACCOUNT,
        ALL_ACCOUNT,
        ONE_ACCOUNT,
        Billing,
        User,
        ClosedContract
    }
}
