/*
 * Gives tip views an empty outline, so a tip that has elevation casts no outline-based shadow.
 */
using Android.Graphics;
using Android.Views;
using Android.Widget;

namespace RalbeFen.Droid.Controls.Tooltip.Providers
{
    public class TooltipViewOutlineProvider : ViewOutlineProvider
    {
        public override void GetOutline(View view, Outline outline)
        {
            outline.SetEmpty();
        }
    }
}
