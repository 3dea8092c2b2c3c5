
/*
 * Activity presentation attribute whose enter animation and finish exit animation both use the
 * slide_in_from_top_no_animation resource.
 */
namespace RalbeFen.Droid.Presenters.Attributes
{
    public class NoAnimationPresentationAttribute : BaseActivityAnimationPresentationAttribute
    {
        public override int OnCreateEnterAnimation { get; set; } = Resource.Animation.slide_in_from_top_no_animation;

        public override int OnFinishExitAnimation { get; set; } = Resource.Animation.slide_in_from_top_no_animation;
    }
}
