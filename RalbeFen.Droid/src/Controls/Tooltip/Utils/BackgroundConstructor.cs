/*
 * Chooses a drawable for a tip from whether its arrow is shown, its position and its alignment,
 * tints it with the tooltip's background color, and sets it as the tip's background. Without an
 * arrow, one shape is used for every position. Above and below each choose among three drawables
 * by alignment, while left-to and right-to have one drawable each and ignore alignment. A position
 * or alignment that matches no case leaves the background unchanged.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using AndroidX.Core.Graphics;
using RalbeFen.Droid.Controls.Tooltip.Enums;

namespace RalbeFen.Droid.Controls.Tooltip.Utils
{
    public class BackgroundConstructor
    {
        public static void SetBackground(View tipView, Tooltip tooltip)
        {
            if (!tooltip.IsArrowShown)
            {
                SetTooltipNoArrowBackground(tipView, tooltip.BackgroundColor);

                return;
            }

            // The arrow check has already returned, so from here the position decides which side
            // the arrow drawable points from.
            switch (tooltip.Position)
            {
                case TooltipPosition.POSITION_ABOVE:
                    SetTooltipAboveBackground(tipView, tooltip);
                    break;

                case TooltipPosition.POSITION_BELOW:
                    SetTooltipBelowBackground(tipView, tooltip);
                    break;

                case TooltipPosition.POSITION_LEFT_TO:
                    SetTooltipLeftToBackground(tipView, tooltip.BackgroundColor);
                    break;

                case TooltipPosition.POSITION_RIGHT_TO:
                    SetTooltipRightToBackground(tipView, tooltip.BackgroundColor);
                    break;
            }
        }

        static void SetTooltipNoArrowBackground(View tipView, Color color)
        {
            SetTipBackground(tipView, Resource.Drawable.background_tooltip_no_arrow, color);
        }

        static void SetTooltipRightToBackground(View tipView, Color color)
        {
            SetTipBackground(tipView, Resource.Drawable.background_tooltip_rightto, color);
        }

        static void SetTooltipLeftToBackground(View tipView, Color color)
        {
            SetTipBackground(tipView, Resource.Drawable.background_tooltip_leftto, color);
        }

        static void SetTooltipAboveBackground(View tipView, Tooltip tooltip)
        {
            // Above and below tips pick a center, left or right drawable; the same choice is made
            // for below in SetTooltipBelowBackground.
            switch (tooltip.Alignment)
            {
                case TooltipAlignment.ALIGN_CENTER:
                    SetTipBackground(tipView, Resource.Drawable.background_tooltip_above_center, tooltip.BackgroundColor);
                    break;

                case TooltipAlignment.ALIGN_LEFT:
                    SetTipBackground(tipView, Resource.Drawable.background_tooltip_above_left, tooltip.BackgroundColor);
                    break;

                case TooltipAlignment.ALIGN_RIGHT:
                    SetTipBackground(tipView, Resource.Drawable.background_tooltip_above_right, tooltip.BackgroundColor);
                    break;
            }
        }

        static void SetTooltipBelowBackground(View tipView, Tooltip tooltip)
        {
            switch (tooltip.Alignment)
            {
                case TooltipAlignment.ALIGN_CENTER:
                    SetTipBackground(tipView, Resource.Drawable.background_tooltip_below_center, tooltip.BackgroundColor);
                    break;

                case TooltipAlignment.ALIGN_LEFT:
                    SetTipBackground(tipView, Resource.Drawable.background_tooltip_below_left, tooltip.BackgroundColor);
                    break;

                case TooltipAlignment.ALIGN_RIGHT:
                    SetTipBackground(tipView, Resource.Drawable.background_tooltip_below_right, tooltip.BackgroundColor);
                    break;
            }
        }

        static void SetTipBackground(View tipView, int drawableResource, Color color)
        {
            SetViewBackground(tipView, GetTintedDrawable(tipView.Context, drawableResource, color));
        }

        static Drawable GetTintedDrawable(Context context, int drawableResource, Color color)
        {
            // A null context or Resources gives a null drawable, which SetViewBackground then
            // applies, leaving the view with no background.
            Drawable backgroundDrawable = context?.Resources?.GetDrawable(drawableResource, context.Theme);
            // SrcAtop paints the color only where the drawable has pixels, so the shape and its
            // transparent areas are kept while its color is replaced.
            backgroundDrawable?.SetColorFilter(BlendModeColorFilterCompat.CreateBlendModeColorFilterCompat(color, BlendModeCompat.SrcAtop));

            return backgroundDrawable;
        }

        static void SetViewBackground(View view, Drawable paintedDrawable)
        {
            view.Background = paintedDrawable;
        }
    }
}
