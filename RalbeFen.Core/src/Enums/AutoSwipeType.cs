/*
 * Auto-swipe modes; None is 0, so an unset value means no auto-swipe.
 */
namespace RalbeFen.Core.Enums
{
    public enum AutoSwipeType
    {
        None,
        PREVIEW,
        CONSTANT
    }
}
