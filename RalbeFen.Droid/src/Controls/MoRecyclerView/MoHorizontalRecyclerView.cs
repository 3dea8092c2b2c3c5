/*
 * Horizontal list whose side padding and end offsets can be set at runtime from a
 * HorizontalPaddingWithExtraOffset given in dp. Each new value replaces the extra-offset
 * decoration and sets the left and right padding, keeping the top and bottom padding.
 */
using Android.Content;
using Android.Util;
using RalbeFen.Droid.Controls.Dashboard;
using RalbeFen.Droid.Utils.Extensions;

namespace RalbeFen.Droid.Controls.MoRecyclerView
{
    public class MoHorizontalRecyclerView : MoBaseHorizontalRecyclerView
    {
        private HorizontalPaddingWithExtraOffset _horizontalPaddingWithOffset;

        public HorizontalPaddingWithExtraOffset HorizontalPaddingWithExtraOffset { 

            get => _horizontalPaddingWithOffset;
            set
            {
                // Null and the same reference are ignored, so earlier values stay in place.
                if (_horizontalPaddingWithOffset == value || value == null) return;
                _horizontalPaddingWithOffset = value;
                // Removes the previous decoration, including one the base made from XML, so
                // offsets do not add up.
                if (ExtraStartEndPaddingItemDecorator != null)
                    RemoveItemDecoration(ExtraStartEndPaddingItemDecorator);

                ExtraStartEndPaddingItemDecorator = new ExtraStartEndPaddingItemDecorator(Context.DpToPixels(_horizontalPaddingWithOffset.ExtraOffset));
                AddItemDecoration(ExtraStartEndPaddingItemDecorator);
                SetPadding(Context.DpToPixels(_horizontalPaddingWithOffset.Left), PaddingTop, Context.DpToPixels(_horizontalPaddingWithOffset.Right), PaddingBottom);
            } }

        public MoHorizontalRecyclerView(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }
}
