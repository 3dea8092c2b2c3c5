/*
 * VAS kinds; members take values zero to four in declaration order.
 */
namespace RalbeFen.Core.Enums
{
    public enum VasType
    {
        Vas,
        Technical,
        Fix,
        Ott,
        Package
    }
}
