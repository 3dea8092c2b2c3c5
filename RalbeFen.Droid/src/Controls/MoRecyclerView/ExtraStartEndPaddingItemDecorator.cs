/*
 * Item decoration that adds a fixed pixel offset to the left of the first adapter item and to the
 * right of the last. This gives a scrolling row extra space at both ends without adding padding to
 * every item.
 */
using Android.Views;
using AndroidX.RecyclerView.Widget;

namespace RalbeFen.Droid.Controls.MoRecyclerView
{
    public class ExtraStartEndPaddingItemDecorator : RecyclerView.ItemDecoration
    {
        private readonly int _margin;

        public ExtraStartEndPaddingItemDecorator(int margin)
        {
            _margin = margin;
        }

        public override void GetItemOffsets(Android.Graphics.Rect outRect, View view, RecyclerView parent, RecyclerView.State state)
        {
            base.GetItemOffsets(outRect, view, parent, state);

            var itemPosition = parent.GetChildAdapterPosition(view);
            // Views without an adapter position keep only the base offsets.
            if (itemPosition == RecyclerView.NoPosition) return;

            if (itemPosition == 0)
            {
                // Writes Left and Right directly, whatever the layout direction.
                outRect.Left = _margin;
            }

            var recyclerAdapter = parent.GetAdapter();
            // With a single item, that item gets the margin on both sides.
            if (recyclerAdapter != null && itemPosition == recyclerAdapter.ItemCount - 1)
            {
                outRect.Right = _margin;
            }
        }
    }
}
