/*
 * Marks an offer button as primary (0) or secondary (1).
 */
namespace RalbeFen.Core.Model.Discover.Config.Summary
{
    public enum OfferButtonType
    {
        Primary = 0,
        Secondary = 1
    }
}
