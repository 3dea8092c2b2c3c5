/*
 * Marks a fragment to be shown with MvvmCross fragment presentation, sliding in from the bottom on
 * entry and back down on pop.
 */
using Android.Content;
using RalbeFen.Droid;

namespace RalbeFen.Droid.Presenters.Attributes
{
    public class BottomAnimationFragmentPresentationAttribute : BaseFragmentAnimationPresentationAttribute
    {
        public BottomAnimationFragmentPresentationAttribute()
        {
            EnterAnimation = Resource.Animation.slide_in_from_bottom;
            PopExitAnimation = Resource.Animation.slide_out_to_bottom;
        }
    }
}
