/*
 * Linear layout manager that remembers the last visible item when its RecyclerView leaves the
 * window. It scrolls back to that item when the RecyclerView returns, unless turned off in the
 * constructor.
 */
using Android.Content;
using AndroidX.RecyclerView.Widget;

namespace RalbeFen.Droid.Utils
{
    public class MoHorizontalRecyclerLayoutManager : MoLinearLayoutManager
    {
        private readonly bool _scrollToLastPositionOnReattached;

        public MoHorizontalRecyclerLayoutManager(
            Context context,
            int orientation,
            bool reverseLayout,
            bool scrollToLastPositionOnReattached = true)
            : base(context, orientation, reverseLayout)
        {
            _scrollToLastPositionOnReattached = scrollToLastPositionOnReattached;
        }

        /// <summary>
        /// -1 means nothing recorded; FindLastVisibleItemPosition also returns -1 when no item is
        /// visible, which skips the scroll.
        /// </summary>
        private int _lastPosition = -1;

        public override void OnDetachedFromWindow(RecyclerView view, RecyclerView.Recycler recycler)
        {
            _lastPosition = FindLastVisibleItemPosition();
            base.OnDetachedFromWindow(view, recycler);
        }

        public override void OnAttachedToWindow(RecyclerView view)
        {
            base.OnAttachedToWindow(view);

            if (_scrollToLastPositionOnReattached && _lastPosition >= 0)
            {
                // Runs after the base attach, so the restore is requested on an attached layout
                // manager.
                ScrollToPosition(_lastPosition);
            }
        }
    }
}
