
/*
 * Activity presentation attribute whose opening animation slides in from the top and whose
 * finishing animation slides out to the bottom.
 */
namespace RalbeFen.Droid.Presenters.Attributes
{
    public class RootActivityPresentationAttribute 
        : BaseActivityAnimationPresentationAttribute
    {
        public override int OnCreateEnterAnimation { get; set; } = Resource.Animation.slide_in_from_top;

        public override int OnFinishExitAnimation { get; set; } = Resource.Animation.slide_out_to_bottom;
    }
}
