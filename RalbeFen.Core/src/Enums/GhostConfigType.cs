/*
 * Selects between a plain ghost configuration and one that also carries a price.
 */
namespace RalbeFen.Core.Enums
{
    public enum GhostConfigType
    {
        Ghost,
        GhostWithPrice
    }
}
