/*
 * Reports the list items a user settles on. When a RecyclerView backed by a LinearLayoutManager
 * stops scrolling, the item callback runs once for each completely visible position. The
 * user-scroll callback runs when a drag begins. Items are reported only when the first completely
 * visible position has changed, so settling twice on the same spot reports nothing.
 */
using System;
using Android.Widget;
using AndroidX.RecyclerView.Widget;

namespace RalbeFen.Droid.Utils.Listeners
{
    public class OnRecyclerScrolledVisibleItemsListener : RecyclerView.OnScrollListener
    {
        private readonly Action<int> _onScrolledVisibleItems;
        private readonly Action _onScrolledByUserAction;

        /// <summary>
        /// int.MinValue matches no real position, so the first idle state with a visible item
        /// always reports.
        /// </summary>
        private int _currentFirstFullyVisibleIndex = int.MinValue;

        public OnRecyclerScrolledVisibleItemsListener(Action<int> onScrolledVisibleItems, Action onScrolledByUserAction)
        {
            _onScrolledVisibleItems = onScrolledVisibleItems;
            _onScrolledByUserAction = onScrolledByUserAction;
        }

        public override void OnScrollStateChanged(RecyclerView recyclerView, int newState)
        {
            base.OnScrollStateChanged(recyclerView, newState);
            if (newState == RecyclerView.ScrollStateIdle)
            {
                InvokeOnScrolledVisibleItemsWithFullyVisibleIndices(recyclerView);
            }
            else if (newState == RecyclerView.ScrollStateDragging)
            {
                // Fires only on the change to dragging. Flings or programmatic scrolls that go
                // straight to settling do not count as user scrolls.
                _onScrolledByUserAction?.Invoke();
            }
        }

        private void InvokeOnScrolledVisibleItemsWithFullyVisibleIndices(RecyclerView recyclerView)
        {
            if (!(recyclerView.GetLayoutManager() is LinearLayoutManager layoutManager))
            {
                return;
            }

            var newFirstFullyVisibleIndex = layoutManager.FindFirstCompletelyVisibleItemPosition();
            // -1 means no item is completely visible, for example when one item is taller than the
            // viewport. The stored index is then kept.
            if (newFirstFullyVisibleIndex == _currentFirstFullyVisibleIndex || newFirstFullyVisibleIndex == -1)
            {
                return;
            }

            _currentFirstFullyVisibleIndex = newFirstFullyVisibleIndex;

            // With first 3 and last 5, the callback runs for 3, 4 and 5.
            var lastFullyVisibleIndex = layoutManager.FindLastCompletelyVisibleItemPosition();

            //from the first fully visible to the last fully visible
            for (int currentPosition = _currentFirstFullyVisibleIndex; currentPosition <= lastFullyVisibleIndex; currentPosition++)
            {
                // Called without a null check, so the first constructor argument must not be null.
                _onScrolledVisibleItems.Invoke(currentPosition);
            }
        }
    }
}
