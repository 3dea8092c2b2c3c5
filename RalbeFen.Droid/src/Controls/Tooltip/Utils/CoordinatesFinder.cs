/*
 * Works out the screen point for a tip's top-left corner relative to its anchor. The tip is
 * measured first. Above and below placements are then aligned horizontally by Alignment, and
 * left-to and right-to placements are centered vertically on the anchor. When the tip would cross
 * the padded edge of the root, the Adjust methods can move X and narrow the tip by writing its
 * layout width and remeasuring it at that exact width, so the height used afterwards comes from
 * the new measurement. The result is in screen coordinates and is compared with the tip's own
 * screen position in TooltipsManager.
 */
using Android.Graphics;
using Android.Views;
using Android.Widget;
using RalbeFen.Droid.Controls.Tooltip.Enums;

namespace RalbeFen.Droid.Controls.Tooltip.Utils
{
    public class CoordinatesFinder
    {
        public static Point GetCoordinates(TextView tipView, Tooltip tooltip)
        {
            Point point = new Point();
            Coordinates anchorViewCoordinates = new Coordinates(tooltip.AnchorView);
            Coordinates rootCoordinates = new Coordinates(tooltip.RootView);

            // The tip is measured before any placement, so the helpers below can read
            // MeasuredWidth and MeasuredHeight.
            tipView.Measure(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);

            // A position that matches no case leaves the point at (0,0) before the offsets are
            // added.
            switch (tooltip.Position)
            {
                case TooltipPosition.POSITION_ABOVE:
                    point = GetPositionAbove(tipView, tooltip, anchorViewCoordinates, rootCoordinates);
                    break;

                case TooltipPosition.POSITION_BELOW:
                    point = GetPositionBelow(tipView, tooltip, anchorViewCoordinates, rootCoordinates);
                    break;
                case TooltipPosition.POSITION_LEFT_TO:
                    point = GetPositionLeftTo(tipView, tooltip, anchorViewCoordinates, rootCoordinates);
                    break;

                case TooltipPosition.POSITION_RIGHT_TO:
                    point = GetPositionRightTo(tipView, tooltip, anchorViewCoordinates, rootCoordinates);
                    break;
            }

            // Offsets are applied after the edge adjustments, so they can still push the tip past
            // the root edges; for example, OffsetX 10 with PaddingLeft 16 moves X 6 pixels to the
            // left.
            point.X += tooltip.OffsetX - tooltip.RootView.PaddingLeft;
            point.Y += tooltip.OffsetY - tooltip.RootView.PaddingTop;

            return point;
        }

        static Point GetPositionRightTo(TextView tipView, Tooltip tooltip, Coordinates anchorViewCoordinates, Coordinates rootCoordinates)
        {
            Point point = new Point();
            // The tip's left edge starts at the anchor's right edge.
            point.X = anchorViewCoordinates.Right;

            // adjust RIGHT_TO out of bounds
            AdjustRightToOutOfBounds(tipView, tooltip.RootView, point, anchorViewCoordinates, rootCoordinates);

            // Y is computed after the adjustment, because narrowing the tip can wrap its text and
            // increase MeasuredHeight.
            point.Y = anchorViewCoordinates.Top + GetYCenteringOffset(tipView, tooltip);

            return point;
        }

        static Point GetPositionLeftTo(TextView tipView, Tooltip tooltip, Coordinates anchorViewCoordinates, Coordinates rootCoordinates)
        {
            Point point = new Point();
            // The tip's right edge touches the anchor's left edge; for example, anchor Left 300
            // with a 120-wide tip gives X 180.
            point.X = anchorViewCoordinates.Left - tipView.MeasuredWidth;

            AdjustLeftToOutOfBounds(tipView, tooltip.RootView, point, anchorViewCoordinates, rootCoordinates);

            // As with right-to, Y waits for any remeasure so the centering uses the final height.
            point.Y = anchorViewCoordinates.Top + GetYCenteringOffset(tipView, tooltip);

            return point;
        }

        static Point GetPositionBelow(TextView tipView, Tooltip tooltip, Coordinates anchorViewCoords, Coordinates rootCoords)
        {
            Point point = new Point();
            // The anchor's left edge plus an alignment offset; the matching adjustment below
            // clamps against the root.
            point.X = anchorViewCoords.Left + GetXOffset(tipView, tooltip);

            // If none of the alignment checks matches, no edge adjustment is made.
            if (tooltip.AlignedCenter())
            {
                AdjustHorizontalCenteredOutOfBounds(tipView, tooltip.RootView, point, rootCoords);
            }
            else if (tooltip.AlignedLeft())
            {
                AdjustHorizontalLeftAlignmentOutOfBounds(tipView, tooltip.RootView, point, anchorViewCoords, rootCoords);
            }
            else if (tooltip.AlignedRight())
            {
                AdjustHorizontalRightAlignmentOutOfBounds(tipView, tooltip.RootView, point, anchorViewCoords, rootCoords);
            }

            // A below tip's top edge sits on the anchor's bottom edge.
            point.Y = anchorViewCoords.Bottom;

            return point;
        }

        static Point GetPositionAbove(TextView tipView, Tooltip tooltip, Coordinates anchorViewCoords, Coordinates rootCoords)
        {
            Point point = new Point();
            point.X = anchorViewCoords.Left + GetXOffset(tipView, tooltip);

            if (tooltip.AlignedCenter())
            {
                AdjustHorizontalCenteredOutOfBounds(tipView, tooltip.RootView, point, rootCoords);
            }
            else if (tooltip.AlignedLeft())
            {
                AdjustHorizontalLeftAlignmentOutOfBounds(tipView, tooltip.RootView, point, anchorViewCoords, rootCoords);
            }
            else if (tooltip.AlignedRight())
            {
                AdjustHorizontalRightAlignmentOutOfBounds(tipView, tooltip.RootView, point, anchorViewCoords, rootCoords);
            }

            // Uses the height after any narrowing; for example, anchor Top 400 with a tip height
            // of 60 gives Y 340.
            point.Y = anchorViewCoords.Top - tipView.MeasuredHeight;

            return point;
        }

        /// <summary>
        /// Offset from the anchor's left edge. Center with a 100-wide anchor and 160-wide tip gives
        /// -30, right gives -60, and left or any other alignment gives 0. A negative value extends
        /// the tip left of the anchor.
        /// </summary>
        static int GetXOffset(TextView tipView, Tooltip tooltip)
        {
            switch (tooltip.Alignment)
            {
                case TooltipAlignment.ALIGN_CENTER:
                    return (tooltip.AnchorView.Width - tipView.MeasuredWidth) / 2;

                case TooltipAlignment.ALIGN_LEFT:
                    return 0;

                case TooltipAlignment.ALIGN_RIGHT:
                    return tooltip.AnchorView.Width - tipView.MeasuredWidth;

                default:
                    return 0;
            }
        }

        static int GetYCenteringOffset(TextView tipView, Tooltip tooltip)
        {
            // For example, a 48-high anchor and a 30-high tip give 9; integer division rounds
            // toward zero.
            return (tooltip.AnchorView.Height - tipView.MeasuredHeight) / 2;
        }

        /// <summary>
        /// If the tip would start left of the padded root edge, it is pinned there and narrowed to
        /// the distance from that edge to the anchor's left edge.
        /// </summary>
        private static void AdjustLeftToOutOfBounds(TextView tipView, ViewGroup rootViewGroup, Point point, Coordinates anchorViewCoordinates, Coordinates rootCoordinates)
        {
            ViewGroup.LayoutParams tipViewLayoutParams = tipView.LayoutParameters;
            int rootLeft = rootCoordinates.Left + rootViewGroup.PaddingLeft;

            if (point.X < rootLeft)
            {
                // Example: root Left 0 with padding 16, anchor Left 100 and a 150-wide tip give X
                // -50, which becomes X 16 and width 84.
                int availableSpace = anchorViewCoordinates.Left - rootLeft;
                point.X = rootLeft;

                tipViewLayoutParams.Width = availableSpace;
                tipViewLayoutParams.Height = ViewGroup.LayoutParams.WrapContent;
                tipView.LayoutParameters = tipViewLayoutParams;

                MeasureViewWithFixedWidth(tipView, tipViewLayoutParams.Width);
            }
        }

        private static void AdjustRightToOutOfBounds(TextView tipView, ViewGroup rootViewGroup, Point point, Coordinates anchorViewCoordinates, Coordinates rootCoordinates)
        {
            ViewGroup.LayoutParams tipViewLayoutParams = tipView.LayoutParameters;
            // X is never moved here; only the width shrinks. Example: root Right 1080 with padding
            // 16 and anchor Right 900 gives 164, and a 200-wide tip ends at 1100, which is past
            // 1064, so its width becomes 164.
            int availableSpace = rootCoordinates.Right - rootViewGroup.PaddingRight - anchorViewCoordinates.Right;

            if (point.X + tipView.MeasuredWidth > rootCoordinates.Right - rootViewGroup.PaddingRight)
            {
                tipViewLayoutParams.Width = availableSpace;
                tipViewLayoutParams.Height = ViewGroup.LayoutParams.WrapContent;
                tipView.LayoutParameters = tipViewLayoutParams;

                MeasureViewWithFixedWidth(tipView, tipViewLayoutParams.Width);
            }
        }

        private static void AdjustHorizontalRightAlignmentOutOfBounds(TextView tipView, ViewGroup rootViewGroup, Point point, Coordinates anchorViewCoords, Coordinates rootCoords)
        {
            ViewGroup.LayoutParams tipViewLayoutParams = tipView.LayoutParameters;
            int rootLeft = rootCoords.Left + rootViewGroup.PaddingLeft;

            // A right-aligned tip extends left from the anchor's right edge; example: anchor Right
            // 200, a 300-wide tip and rootLeft 16 give X -100, which becomes X 16 and width 184.
            if (point.X < rootLeft)
            {
                int availableSpace = anchorViewCoords.Right - rootLeft;

                point.X = rootLeft;
                tipViewLayoutParams.Width = availableSpace;
                tipViewLayoutParams.Height = ViewGroup.LayoutParams.WrapContent;
                tipView.LayoutParameters = tipViewLayoutParams;
                MeasureViewWithFixedWidth(tipView, tipViewLayoutParams.Width);
            }
        }

        private static void AdjustHorizontalLeftAlignmentOutOfBounds(TextView tipView, ViewGroup rootViewGroup, Point point, Coordinates anchorViewCoordinates, Coordinates rootCoordinates)
        {
            ViewGroup.LayoutParams tipViewLayoutParams = tipView.LayoutParameters;
            int rootRight = rootCoordinates.Right - rootViewGroup.PaddingRight;

            // A left-aligned tip keeps its X at the anchor's left edge and is narrowed to reach
            // only the padded right edge of the root.
            if (point.X + tipView.MeasuredWidth > rootRight)
            {
                int availableSpace = rootRight - anchorViewCoordinates.Left;

                tipViewLayoutParams.Width = availableSpace;
                tipViewLayoutParams.Height = ViewGroup.LayoutParams.WrapContent;
                tipView.LayoutParameters = tipViewLayoutParams;

                MeasureViewWithFixedWidth(tipView, tipViewLayoutParams.Width);
            }
        }

        static void AdjustHorizontalCenteredOutOfBounds(TextView tipView, ViewGroup rootViewGroup, Point point, Coordinates rootCoordinates)
        {
            ViewGroup.LayoutParams tipViewLayoutParams = tipView.LayoutParameters;
            int availableSpace = rootViewGroup.Width - rootViewGroup.PaddingLeft - rootViewGroup.PaddingRight;

            // Only the tip's width relative to the root's inner width is tested; a tip that fits
            // keeps its computed X, and a wider one is pinned to the padded left edge at full
            // inner width.
            if (tipView.MeasuredWidth > availableSpace)
            {
                point.X = rootCoordinates.Left + rootViewGroup.PaddingLeft;

                tipViewLayoutParams.Width = availableSpace;
                tipViewLayoutParams.Height = ViewGroup.LayoutParams.WrapContent;
                tipView.LayoutParameters = tipViewLayoutParams;
                MeasureViewWithFixedWidth(tipView, availableSpace);
            }
        }

        static void MeasureViewWithFixedWidth(TextView tipView, int rootWidth)
        {
            // An exact width spec forces the chosen width, so the text wraps and MeasuredHeight
            // reflects the narrower tip.
            tipView.Measure(View.MeasureSpec.MakeMeasureSpec(rootWidth, MeasureSpecMode.Exactly), ViewGroup.LayoutParams.WrapContent);
        }
    }
}
