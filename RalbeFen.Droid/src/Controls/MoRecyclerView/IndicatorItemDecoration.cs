/*
 * Draws a row of line-segment page indicators in a band below the items of a horizontal list.
 * GetItemOffsets reserves the band's height under every item. OnDrawOver first picks a segment
 * length that fits the width, cached per item count, then draws every segment in the inactive
 * color. Last, it draws the highlight, which slides from the first visible item's segment to the
 * next one in step with how far that item has scrolled. The layout manager must be a
 * LinearLayoutManager and an adapter must be set, since both are used without a check.
 */
using System;
using System.Linq;
using Android.Graphics;
using Android.Views;
using Android.Views.Animations;
using AndroidX.RecyclerView.Widget;

using Canvas = Android.Graphics.Canvas;
using Color = Android.Graphics.Color;
using Rect = Android.Graphics.Rect;
using Resources = Android.Content.Res.Resources;
using Paint = Android.Graphics.Paint;
using View = Android.Views.View;

namespace RalbeFen.Droid.Controls.MoRecyclerView
{
    public class IndicatorItemDecoration : RecyclerView.ItemDecoration
    {
        /// <summary>
        /// Progress at or below 1% of an item's width counts as resting and is drawn as one full
        /// highlight.
        /// </summary>
        private const float SWIPING_PROGRESS_TOLERANCE_RATE = 0.01f;

        /// <summary>
        /// These dp values are turned into pixels with the system display density when the
        /// decoration is built.
        /// </summary>
        private const int DEFAULT_LENGTH_IN_DP = 16;
        private const int DEFAULT_MIN_LENGTH_IN_DP = 16;
        private const int DEFAULT_PADDING_IN_DP = 4;
        private const float DEFAULT_THICKNESS = 3;
        private const int DEFAULT_INDICATOR_SPACE_HEIGHT_IN_DP = 16;

        /// <summary>
        /// Width kept free on each side of the row. The row is hidden if the indicators cannot fit
        /// inside it.
        /// </summary>
        private const int MINIMUM_START_END_PADDING_IN_DP = 16;

        private readonly AccelerateDecelerateInterpolator _interpolator;
        private readonly Paint _paint;
        private readonly Color _activeColor;
        private readonly Color _inactiveColor;
        private readonly int _firstElementAdditionalOffsetInPx;

        /// <summary>
        /// Cached by SetSuitableItemIndicatorLength. -1 makes sure the first draw always computes a
        /// length, and _hide stays true until a length that fits is found.
        /// </summary>
        private int _suitableIndicatorLength;
        private int _previouslyCalculatedItemCount = -1;
        private bool _hide = true;

        /// <summary>
        /// Distance from the start of one segment to the start of the next.
        /// </summary>
        private int SuitableIndicatorLengthWithPadding => _suitableIndicatorLength + IndicatorItemPadding;

        public int IndicatorSpaceHeight
        {
            get; set;
        }

        public int IndicatorItemLength
        {
            get; set;
        }

        public int IndicatorItemMinLength
        {
            get; set;
        }

        public int IndicatorItemPadding
        {
            get; set;
        }

        /// <summary>
        /// Write-only: the value goes straight to the paint's stroke width.
        /// </summary>
        public float IndicatorItemThickness
        {
            set => _paint.StrokeWidth = value;
        }

        public IndicatorItemDecoration(Color activeColor, Color inactiveColor, int firstElementAdditionalOffsetInPx)
        {
            _activeColor = activeColor;
            _inactiveColor = inactiveColor;
            _interpolator = new AccelerateDecelerateInterpolator();
            _firstElementAdditionalOffsetInPx = firstElementAdditionalOffsetInPx;
            // Square caps extend each line by half the stroke width beyond its end points, so the
            // padding should allow for the thickness.
            _paint = new Paint()
                     {
                         StrokeCap = Paint.Cap.Square,
                         AntiAlias = true
                     };

            _paint.SetStyle(Paint.Style.Stroke);
            SetDefaultValues();
        }

        public override void GetItemOffsets(Rect outRect, View view, RecyclerView parent, RecyclerView.State state)
        {
            base.GetItemOffsets(outRect, view, parent, state);
            // Each item gets this bottom offset, which makes the list tall enough to hold the
            // indicator band under the items.
            outRect.Bottom = IndicatorSpaceHeight;
        }

        public override void OnDrawOver(Canvas c, RecyclerView parent, RecyclerView.State state)
        {
            base.OnDrawOver(c, parent, state);

            // Runs before the hide check, because this call is what decides whether the row is
            // hidden.
            SetSuitableItemIndicatorLength(parent);

            if (_hide)
            {
                return;
            }

            var adapter = parent.GetAdapter();
            var itemCount = adapter.ItemCount;

            // Inactive segments are drawn first so the highlight paints over them.
            var (indicatorStartX, indicatorPosY) = GetFirstIndicatorPositions(parent, itemCount);

            DrawInactiveIndicators(c, indicatorStartX, indicatorPosY, itemCount);

            var (highlightPosition, swipingProgress) = GetActivePositionAndSwipingProgress(parent);

            DrawHighlights(c, indicatorStartX, indicatorPosY, highlightPosition, swipingProgress, itemCount);
        }

        private void DrawInactiveIndicators(Canvas canvas, float indicatorStartX, float indicatorPosY, int itemCount)
        {
            _paint.Color = _inactiveColor;

            float start = indicatorStartX;
            // Example: length 16 px and padding 4 px with 3 items give segments starting at
            // startX, startX+20 and startX+40.
            foreach (var _ in Enumerable.Range(0, itemCount))
            {
                canvas.DrawLine(start, indicatorPosY, start + _suitableIndicatorLength, indicatorPosY, _paint);
                start += SuitableIndicatorLengthWithPadding;
            }
        }

        private void DrawHighlights(Canvas canvas, float indicatorStartX, float indicatorPosY, int highlightPosition,
                                    float swipingProgress, int itemCount)
        {
            _paint.Color = _activeColor;

            var isSwiping = Math.Abs(swipingProgress) > SWIPING_PROGRESS_TOLERANCE_RATE;
            if (!isSwiping)
            {
                var start = indicatorStartX + SuitableIndicatorLengthWithPadding * highlightPosition;
                canvas.DrawLine(start, indicatorPosY, start + _suitableIndicatorLength, indicatorPosY, _paint);
                return;
            }

            // While swiping, the current segment shrinks from its left edge and the next one grows
            // from its left edge by the same amount. Example: length 40 and progress 0.25 give the
            // current segment's right 30 px and the next segment's left 10 px, so 40 px stay
            // highlighted in total.
            var adjustedPosition = indicatorStartX + (SuitableIndicatorLengthWithPadding * highlightPosition);
            var adjustedSwipingDistance = _suitableIndicatorLength * swipingProgress;

            canvas.DrawLine(adjustedPosition + adjustedSwipingDistance, indicatorPosY,
                            adjustedPosition + _suitableIndicatorLength, indicatorPosY, _paint);

            // The last item has no following segment to grow into.
            if (highlightPosition >= itemCount - 1) return;

            adjustedPosition += SuitableIndicatorLengthWithPadding;
            canvas.DrawLine(adjustedPosition, indicatorPosY, adjustedPosition + adjustedSwipingDistance, indicatorPosY, _paint);

        }

        private (int highlightPosition, float swipingProgress) GetActivePositionAndSwipingProgress(RecyclerView parent)
        {
            var layoutManager = (LinearLayoutManager)parent.GetLayoutManager();

            var firstVisibleItemPosition = layoutManager.FindFirstVisibleItemPosition();
            if (firstVisibleItemPosition == RecyclerView.NoPosition)
            {
                return (firstVisibleItemPosition, 0);
            }

            var itemView = layoutManager.FindViewByPosition(firstVisibleItemPosition);

            // The first item is shifted by the extra start offset, so that offset is taken out
            // before measuring how far it has scrolled.
            var paddingLeft = firstVisibleItemPosition == 0 ? layoutManager.PaddingLeft + _firstElementAdditionalOffsetInPx : layoutManager.PaddingLeft;

            // Fraction of the first visible item's width that has scrolled past the left padding.
            // Example: width 300 and Left -75 with padding 0 give 0.25.
            var swipingProgress = (float)((itemView.Left - paddingLeft) * -1) / itemView.Width;
            // Eases the movement. For example, AccelerateDecelerate maps 0.25 to about 0.146, so
            // the highlight moves slowly at the start and end of a swipe.
            var interpolatedSwipingProgress = _interpolator.GetInterpolation(swipingProgress);

            return (firstVisibleItemPosition, interpolatedSwipingProgress);
        }

        private (int indicatorStartX, int indicatorPosY) GetFirstIndicatorPositions(View parent, int itemCount)
        {
            var totalLength = GetTotalIndicatorWidth(_suitableIndicatorLength, IndicatorItemPadding, itemCount);

            // Centers the row horizontally. Example: width 1080 and total width 100 give startX
            // 490.
            var startX = (parent.Width - totalLength) / 2f;
            // Places the line in the vertical middle of the reserved band at the bottom of the
            // list.
            var posY = parent.Height - IndicatorSpaceHeight / 2f;

            return ((int)startX, (int)posY);
        }

        private void SetSuitableItemIndicatorLength(RecyclerView view)
        {
            var adapter = view.GetAdapter();
            var itemCount = adapter.ItemCount;

            // Only a change in item count starts a new calculation. A change of width alone keeps
            // the cached length.
            if (_previouslyCalculatedItemCount == itemCount) return;

            _previouslyCalculatedItemCount = itemCount;

            // Tries lengths from the largest down to the minimum and keeps the first that fits.
            // Example at density 2: length 32 px, padding 8 px and 3 items give 112 px, which
            // needs a width of at least 176 px after the 64 px of side space. If the minimum is
            // larger than the length, nothing is tried and the row is hidden.
            for (var len = IndicatorItemLength; len >= IndicatorItemMinLength; len--)
            {
                var totalLength = GetTotalIndicatorWidth(len, IndicatorItemPadding, itemCount);
                if (totalLength <= view.Width - GetDpInPixelsValue(MINIMUM_START_END_PADDING_IN_DP * 2))
                {
                    _suitableIndicatorLength = len;
                    _hide = false;
                    return;
                }
            }

            // No length fits, so the row is hidden until the item count changes.
            _suitableIndicatorLength = 0;
            _hide = true;
        }

        private void SetDefaultValues()
        {
            IndicatorSpaceHeight = GetDpInPixelsValue(DEFAULT_INDICATOR_SPACE_HEIGHT_IN_DP);
            IndicatorItemLength = GetDpInPixelsValue(DEFAULT_LENGTH_IN_DP);
            IndicatorItemMinLength = GetDpInPixelsValue(DEFAULT_MIN_LENGTH_IN_DP);
            IndicatorItemPadding = GetDpInPixelsValue(DEFAULT_PADDING_IN_DP);
            IndicatorItemThickness = GetDpInPixelsValue(DEFAULT_THICKNESS);
        }

        private static int GetTotalIndicatorWidth(int indicatorLength, int padding, int itemCount)
        {
            var totalIndicatorsLength = indicatorLength * itemCount;
            // n segments need n-1 gaps. Zero items give a width of 0.
            var totalPaddingLength = itemCount > 1 ? (itemCount - 1) * padding : 0;

            return totalIndicatorsLength + totalPaddingLength;
        }

        /// <summary>
        /// Uses the system display density and truncates. Example: 3 dp at density 2.625 gives 7
        /// px.
        /// </summary>
        private static int GetDpInPixelsValue(float dp) =>
            (int)(Resources.System.DisplayMetrics.Density * dp);
    }
}
