
/*
 * Activity presentation attribute that makes the activity slide in from the right on creation and
 * slide out to the right on finish.
 */
namespace RalbeFen.Droid.Presenters.Attributes
{
    public class RightAnimationPresentationAttribute : BaseActivityAnimationPresentationAttribute
    {
        public override int OnCreateEnterAnimation { get; set; } = Resource.Animation.slide_in_right;

        public override int OnFinishExitAnimation { get; set; } = Resource.Animation.slide_out_right;
    }
}
