/*
 * A vertical MvvmCross recycler view that works out which of its ItemsSource entries are on
 * screen. Two paths lead into CheckVisibleItemsChanged: the layout manager's OnItemsProcessed
 * callback, and the scroll listener's OnScroll event. The scroll path is tied to window
 * attachment: it is subscribed on attach and unsubscribed on detach. ExtractVisibleItems reads the
 * first and last visible positions from the layout manager, clamps them into the item list and
 * returns that inclusive slice.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Util;
using AndroidX.RecyclerView.Widget;
using RalbeFen.Core.ViewModel.Dashboard.Items;
using RalbeFen.Droid.Utils;
using RalbeFen.Droid.Utils.Listeners;
using DashboardRecyclerScrollListener = RalbeFen.Droid.Utils.Listeners.DashboardRecyclerScrollListener;
using MvvmCross.Commands;
using MvvmCross.DroidX.RecyclerView;
using Exception = System.Exception;

namespace RalbeFen.Droid.Controls.Dashboard
{
    public sealed partial class DashboardContentRecyclerView : MvxRecyclerView
    {
        private readonly DashboardRecyclerScrollListener _dashboardRecyclerScrollListener;
        private readonly LinearLayoutManager _dashboardLayoutManager;
        private IEnumerable<object> _visibleItems = new object[0];

        public IMvxCommand<IList<IDashboardLazyProcessingItem>> OnVisibleItemsChangedCommand { get; set; }

        public DashboardContentRecyclerView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            // The layout manager is vertical and not reversed, and its OnItemsProcessed hook is
            // wired at construction so layout passes also trigger the visibility check.
            _dashboardLayoutManager = new MoLinearLayoutManager(context, LinearLayoutManager.Vertical, false)
            {
                OnItemsProcessed = CheckVisibleItemsChanged
            };

            _dashboardRecyclerScrollListener = new DashboardRecyclerScrollListener();

            SetLayoutManager(_dashboardLayoutManager);
            AddOnScrollListener(_dashboardRecyclerScrollListener);
        }

        protected override void OnDetachedFromWindow()
        {
            // This removal pairs with the subscription in OnAttachedToWindow, so alternating
            // attach and detach keeps at most one handler on the listener.
            _dashboardRecyclerScrollListener.OnScroll -= HandleOnScrollEvent;
            base.OnDetachedFromWindow();
        }

        protected override void OnAttachedToWindow()
        {
            base.OnAttachedToWindow();
            _dashboardRecyclerScrollListener.OnScroll += HandleOnScrollEvent;
        }

        private void HandleOnScrollEvent(object sender, EventArgs args)
        {
            CheckVisibleItemsChanged();
        }

        private IList<object> ExtractVisibleItems()
        {
            // Clamps a position into the list: a negative index becomes 0 and an index at or past
            // Count becomes Count - 1. With 5 items, 7 gives 4 and -2 gives 0. It relies on the
            // list being non-empty, which is checked before it is called.
            int GetValidIndexInsideCollection(ICollection<object> targetCollection, int index)
            {
                if (index < 0)
                {
                    return 0;
                }

                return index >= targetCollection.Count
                    ? targetCollection.Count - 1
                    : index;
            }

            var firstVisibleItemIndex = _dashboardLayoutManager.FindFirstVisibleItemPosition();
            var lastVisibleItemIndex = _dashboardLayoutManager.FindLastVisibleItemPosition();

            // The layout manager reports -1 when no item is visible, so an empty result is
            // returned instead of a slice.
            if (firstVisibleItemIndex == -1 || lastVisibleItemIndex == -1)
            {
                return new List<object>();
            }

            var allItems = ItemsSource?.OfType<object>().ToList();
            if (allItems == null || !allItems.Any())
            {
                return new List<object>();
            }

            var firstValidVisibleItemIndex = GetValidIndexInsideCollection(allItems, firstVisibleItemIndex);
            var lastValidVisibleItemIndex = GetValidIndexInsideCollection(allItems, lastVisibleItemIndex);

            // The range is inclusive of both ends: first 2 and last 5 give GetRange(2, 4), which
            // is items 2 to 5. If the list holds only 4 items, last 5 is clamped to 3 and the call
            // becomes GetRange(2, 2).
            return allItems
                .GetRange(firstValidVisibleItemIndex, lastValidVisibleItemIndex - firstValidVisibleItemIndex + 1)
                .ToList();
        }
    }
}
