/*
 * Marks an activity to open by sliding in from the bottom and to slide back down when it finishes.
 */
using RalbeFen.Droid;

namespace RalbeFen.Droid.Presenters.Attributes
{
    public class BottomAnimationPresentationAttribute : BaseActivityAnimationPresentationAttribute
    {
        public override int OnCreateEnterAnimation { get; set; } = Resource.Animation.activity_slide_in_bottom;

        public override int OnFinishExitAnimation { get; set; } = Resource.Animation.activity_slide_out_bottom;
    }
}
