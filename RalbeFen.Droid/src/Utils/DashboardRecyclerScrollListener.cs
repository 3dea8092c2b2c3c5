/*
 * Turns vertical RecyclerView scroll callbacks into an OnScroll event. Each notification is posted
 * to the view's queue, so handlers run after the current scroll callback returns.
 */
using System;
using SystemAction = System.Action;
using AndroidX.RecyclerView.Widget;

namespace RalbeFen.Droid.Utils
{
    public class DashboardRecyclerScrollListener: RecyclerView.OnScrollListener
    {
        public event ScrollEventHandler OnScroll;

        public delegate void ScrollEventHandler(object sender, EventArgs eventArgs);

        public override void OnScrolled(RecyclerView recyclerView, int dx, int dy)
        {
            base.OnScrolled(recyclerView, dx, dy);

            // Horizontal-only movement raises nothing.
            if (dy == 0)
            {
                return;
            }

            recyclerView.Post(new SystemAction(() =>
            {
                OnScroll?.Invoke(this, EventArgs.Empty);
            }));
        }
    }
}
