/*
 * Scroll listener that raises OnScroll whenever a RecyclerView scrolls vertically. Movement with a
 * dy of 0 is ignored.
 */
using System;
using Android.Views;
using AndroidX.RecyclerView.Widget;

namespace RalbeFen.Droid.Utils.Listeners
{
    public class DashboardRecyclerScrollListener : RecyclerView.OnScrollListener
    {
        public delegate void ScrollEventHandler(object sender, EventArgs eventArgs);

        public event ScrollEventHandler OnScroll;

        public override void OnScrolled(RecyclerView recyclerView, int dx, int dy)
        {
            base.OnScrolled(recyclerView, dx, dy);
            if (dy == 0)
            {
                return;
            }

            // The event is posted to the view's message queue instead of being raised inside the
            // scroll callback, so handlers run after the current scroll pass.
            recyclerView.Post(() => OnScroll?.Invoke(this, EventArgs.Empty));
        }
    }
}
