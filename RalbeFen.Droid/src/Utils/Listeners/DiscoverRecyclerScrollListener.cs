/*
 * Vertical scroll listener for a list whose rows may hold a horizontal category list. The first
 * time a position becomes the first visible row, the listener plays the swipe hint on that row's
 * horizontal list, but only if the list has more than one child and has not been scrolled.
 * Positions are remembered for the listener's lifetime, so each row is considered at most once.
 */
using System.Collections.Generic;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using RalbeFen.Droid.Controls.MoRecyclerView;
using RalbeFen.Droid.Utils.Extensions;
using RalbeFen.Droid.Views.Discover;

namespace RalbeFen.Droid.Utils.Listeners
{
    class DiscoverRecyclerScrollListener : RecyclerView.OnScrollListener
    {

        /// <summary>
        /// Gains one entry per distinct first-visible position and is never cleared. This includes
        /// -1 when no item is visible.
        /// </summary>
        private readonly List<int> _checkedPositions = new List<int>();

        public override void OnScrolled(RecyclerView recyclerView, int dx, int dy)
        {
            base.OnScrolled(recyclerView, dx, dy);
            // The cast throws if the RecyclerView does not use a LinearLayoutManager.
            var layoutManager = (LinearLayoutManager)recyclerView.GetLayoutManager();
            var firstVisibleItemPosition = layoutManager.FindFirstVisibleItemPosition();
            if (_checkedPositions.Contains(firstVisibleItemPosition))
            {
                return;
            }

            var categoryRecyclerView = GetCategoryRecyclerView(layoutManager.FindViewByPosition(firstVisibleItemPosition));
            if (categoryRecyclerView != null && CanBeAnimated(categoryRecyclerView))
            {
                categoryRecyclerView.AnimateSwipePreview();
            }
            // The position is recorded whether or not the animation ran, so a row with no
            // horizontal list, or one already scrolled, is not checked again.
            _checkedPositions.Add(firstVisibleItemPosition);
        }

        private static MoHorizontalRecyclerView GetCategoryRecyclerView(View view)
        {
            return view?.FindViewById<MoHorizontalRecyclerView>(Resource.Id.essential_recycler);
        }

        private static bool CanBeAnimated(MoHorizontalRecyclerView recyclerView)
        {
            return recyclerView.ChildCount > 1 && !recyclerView.WasScrolled;
        }
    }
}
