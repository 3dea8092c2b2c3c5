/*
 * A scroll listener for a vertical list that plays a one-time hint animation on the horizontal
 * category list inside the first visible row. Each position is recorded after its first check, so
 * a row is looked at once, whether it was animated or not. The hint slides every visible child of
 * the category list left by the slide distance and, after a pause, slides it back.
 */
using System.Collections.Generic;
using Android.OS;
using Android.Views;
using Android.Views.Animations;
using AndroidX.RecyclerView.Widget;
using RalbeFen.Droid.Controls.MoRecyclerView;

namespace RalbeFen.Droid.Utils
{
    internal class DiscoverRecyclerScrollListener : RecyclerView.OnScrollListener
    {
        /// <summary>
        /// Grows by one for each distinct first-visible position and is never cleared; Contains is
        /// a linear scan over it.
        /// </summary>
        private readonly List<int> _checkedPositions = new List<int>();
        private long _animationDuration { get; }
        private long _delayBetweenAnimations { get; }
        private float _slideDistance { get; }

        public DiscoverRecyclerScrollListener(long animationDuration, long delayBetweenAnimations, float slideDistance)
        {
            _animationDuration = animationDuration;
            _delayBetweenAnimations = delayBetweenAnimations;
            _slideDistance = slideDistance;
        }

        public override void OnScrolled(RecyclerView recyclerView, int dx, int dy)
        {
            base.OnScrolled(recyclerView, dx, dy);

            var linearLayoutManager = (LinearLayoutManager)recyclerView.GetLayoutManager();

            // Gives -1 when no item is laid out. The view lookup then finds nothing, and -1 is
            // recorded like any other position.
            var firstVisibleItemPosition = linearLayoutManager.FindFirstVisibleItemPosition();

            if (_checkedPositions.Contains(firstVisibleItemPosition))
            {
                return;
            }

            var view = linearLayoutManager.FindViewByPosition(firstVisibleItemPosition);
            var categoryRecyclerView = GetCategoryRecyclerView(view);
            if (categoryRecyclerView != null && CanBeAnimated(categoryRecyclerView))
            {
                AnimateRecyclerView(categoryRecyclerView);
            }

            _checkedPositions.Add(firstVisibleItemPosition);
        }

        private static MoHorizontalRecyclerView GetCategoryRecyclerView(View view)
        {
            return view?.FindViewById<MoHorizontalRecyclerView>(Resource.Id.discover_category_recycler_view);
        }

        private static IEnumerable<View> GetVisibleChildren(RecyclerView recyclerView)
        {
            for (var i = 0; i < recyclerView.ChildCount; i++)
            {
                yield return recyclerView.GetChildAt(i);
            }
        }

        private static bool CanBeAnimated(MoHorizontalRecyclerView recyclerView)
        {
            // animate recycler view only if it has more than 1 child (1 category is not displayed at all)
            // and if user has not scrolled, so that pos 0 is current view
            return recyclerView.ChildCount > 1 && !recyclerView.WasScrolled;
        }

        private void AnimateView(View view)
        {
            // Passing true makes both translations share the set's interpolator.
            var animationSet = new AnimationSet(true);

            var animation = new TranslateAnimation(0, -_slideDistance, 0, 0)
            {
                Duration = _animationDuration
            };

            animationSet.AddAnimation(animation);

            // The second slide starts once the first slide and the pause have passed: a duration
            // of 300 and a delay of 200 give a return slide from 500 ms to 800 ms.
            var animation1 = new TranslateAnimation(0, _slideDistance, 0, 0)
            {
                Duration = _animationDuration,
                StartOffset = _animationDuration + _delayBetweenAnimations
            };

            animationSet.AddAnimation(animation1);

            view.StartAnimation(animationSet);
        }
        
        private void AnimateRecyclerView(MoHorizontalRecyclerView recyclerView)
        {
            foreach (var view in GetVisibleChildren(recyclerView))
            {
                AnimateView(view);
            }
        }
    }
}
