using System;
using Android.Runtime;
using Android.Views;
using Android.Views.Animations;

namespace RalbeFen.Droid.Utils.Extensions
{
    public static class ViewExtensions
    {
        /// <summary>
        /// Grows the view from zero to its measured wrap-content height; animationEndAction runs
        /// once the animation ends.
        /// </summary>
        public static void ExpandView(this View view, Action animationEndAction, long? customAnimationDuration = null)
        {
            // Variable called measuredHeight takes real view's height - cause it's 0 before measuring it.
            // A parent not laid out yet (just made visible) has no width: then the width is left open.
            var parentWidth = view.Parent.JavaCast<View>().Width;
            var widthSpec = View.MeasureSpec.MakeMeasureSpec(parentWidth, parentWidth > 0 ? MeasureSpecMode.Exactly : MeasureSpecMode.Unspecified);
            var heightSpec = View.MeasureSpec.MakeMeasureSpec(0, MeasureSpecMode.Unspecified);
            view.Measure(widthSpec, heightSpec);
            var measuredHeight = view.MeasuredHeight;

            // Sets new height to 0 so the view will be collapsed, then starts anim - extending it.
            view.LayoutParameters.Height = 0;
            view.Visibility = ViewStates.Visible;
            StartAnimation(view, animationEndAction, measuredHeight, true, customAnimationDuration);
        }

        public static void CollapseView(this View view, Action animationEndAction, long? customAnimationDuration = null)
        {
            // Uses the height from the last measure pass, so the view should already have been
            // laid out.
            var measuredHeight = view.MeasuredHeight;

            StartAnimation(view, animationEndAction, measuredHeight, false, customAnimationDuration);
        }

        private static void StartAnimation(View view, Action animationEndAction, int actualHeight, bool isExtend,
            long? customAnimationDuration = null)
        {
            // Default runs 1.5 ms per dp of height: 300 px at density 2 is 150 dp, giving 225 ms.
            var animation = new ExpandableAnimation(view, actualHeight, isExtend)
            {
                // Setting animation's duration.
                Duration = customAnimationDuration ?? (long) (actualHeight / view.Context.Resources.DisplayMetrics.Density * 1.5)
            };
            animation.AnimationEnd += (_, _) => { animationEndAction?.Invoke(); };

            view.StartAnimation(animation);
        }
    }
}
