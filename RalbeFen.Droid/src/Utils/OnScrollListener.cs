/*
 * Raises LoadMoreEvent when a downward scroll shows the last item of a RecyclerView that uses a
 * LinearLayoutManager.
 */
using AndroidX.RecyclerView.Widget;
using System;
using Android.Views;

namespace RalbeFen.Droid.Utils
{
    public class OnScrollListener : RecyclerView.OnScrollListener
    {
        private LinearLayoutManager LayoutManager;

        public delegate void LoadMoreEventHandler(object sender, EventArgs e);

        public event LoadMoreEventHandler LoadMoreEvent;

        #region CONSTRUCTOR

        public OnScrollListener(RecyclerView recyclerView)
        {
            // This is captured once at construction. If the list has no LinearLayoutManager yet,
            // or uses another kind, this field is null.
            LayoutManager = recyclerView.GetLayoutManager() as LinearLayoutManager;
        }

        #endregion

        public override void OnScrolled(RecyclerView recyclerView, int dx, int dy)
        {
            base.OnScrolled(recyclerView, dx, dy);

            // Upward scrolls and purely horizontal scrolls are ignored.
            if (dy <= 0)
                return;

            // Post defers the check until the current layout pass finishes, so the counts reflect
            // the scrolled state.
            recyclerView.Post(() =>
            {
                var visibleItemCount = recyclerView.ChildCount;
                var totalItemCount = recyclerView.GetAdapter().ItemCount;
                var firstVisibleItem = LayoutManager.FindFirstVisibleItemPosition();

                // Example: 5 children visible, first visible position 15, 20 items: 5 + 15 = 20 ≥
                // 20, so the event is raised. It fires again on each further downward scroll
                // callback.
                if (visibleItemCount + firstVisibleItem >= totalItemCount)
                    LoadMoreEvent?.Invoke(this, null);
            });
        }
    }
}
