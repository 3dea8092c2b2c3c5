/*
 * Horizontal alignment of a tooltip; ALIGN_CENTER is the zero default.
 */
namespace RalbeFen.Droid.Controls.Tooltip.Enums
{
    public enum TooltipAlignment
    {
        ALIGN_CENTER,
        ALIGN_LEFT,
        ALIGN_RIGHT
    }
}
