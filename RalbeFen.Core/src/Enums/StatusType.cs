/*
 * Status values with no explicit numbers, so each value is its zero-based position.
 */
namespace RalbeFen.Core.Enums
{
    public enum StatusType
    {
        Active,
        Pending,
        Suspended,
        NotConfirmed,
        Deactive,
        Available,
        Activa,
        Preactive,
        Unknown,
        NotImplemented,
        Close,
        Open
    }
}
