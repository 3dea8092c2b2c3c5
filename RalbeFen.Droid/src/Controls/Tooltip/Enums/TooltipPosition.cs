/*
 * Side of the anchor for a tooltip; POSITION_ABOVE is the zero default.
 */
namespace RalbeFen.Droid.Controls.Tooltip.Enums
{
    public enum TooltipPosition
    {
        POSITION_ABOVE,
        POSITION_BELOW,
        POSITION_LEFT_TO,
        POSITION_RIGHT_TO
    }
}
