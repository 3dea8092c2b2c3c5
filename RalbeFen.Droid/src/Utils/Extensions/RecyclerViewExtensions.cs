/*
 * Plays a swipe hint on each view that GetChildrenViews returns for a RecyclerView. Every view
 * slides sideways and back using two translate animations in one set.
 */
using AndroidX.RecyclerView.Widget;
using Android.Views.Animations;

namespace RalbeFen.Droid.Utils.Extensions
{
    public static class RecyclerViewExtensions
    {
        /// <summary>
        /// Each leg of the slide lasts 850 ms.
        /// </summary>
        private const long SLIDE_ANIMATION_DURATION = 850;
        private const long DELAY_BETWEEN_ANIMATIONS = 250;
        private const float SLIDE_ANIMATION_DISTANCE = 250f;
        
        public static void AnimateSwipePreview(this RecyclerView recyclerView)
        {
            foreach (var view in recyclerView.GetChildrenViews())
            {
                AnimateView(view);
            }
        }

        private static void AnimateView(Android.Views.View view)
        {
            var slideAnimationSet = new AnimationSet(true);
            // Moves x from 0 to -250 pixels, toward the left, over 0–850 ms.
            var slideRightAnimation = new TranslateAnimation(0, -SLIDE_ANIMATION_DISTANCE, 0, 0)
            {
                Duration = SLIDE_ANIMATION_DURATION
            };
            slideAnimationSet.AddAnimation(slideRightAnimation);
            // Starts at 1100 ms, which is SLIDE_ANIMATION_DURATION plus DELAY_BETWEEN_ANIMATIONS
            // (850 + 250), and runs to 1950 ms. It shifts 250 pixels back to the right.
            var slideLeftAnimation = new TranslateAnimation(0, SLIDE_ANIMATION_DISTANCE, 0, 0)
            {
                Duration = SLIDE_ANIMATION_DURATION,
                StartOffset = 1100
            };
            slideAnimationSet.AddAnimation(slideLeftAnimation);

            view.StartAnimation(slideAnimationSet);
        }
    }
}
