/*
 * A three-way mode for GB donation display, in which None is a separate state from Show and Hide.
 */
namespace RalbeFen.Core.Enums
{
    public enum GBDonationShowingMode
    {
        None,
        Show,
        Hide
    }
}
