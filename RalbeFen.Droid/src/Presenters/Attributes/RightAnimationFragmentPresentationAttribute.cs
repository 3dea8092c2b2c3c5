/*
 * Sets all four fragment transaction animations to the right_* resources: enter and exit for
 * forward navigation, pop enter and pop exit for back-stack pops.
 */
namespace RalbeFen.Droid.Presenters.Attributes
{
    public class RightAnimationFragmentPresentationAttribute : BaseFragmentAnimationPresentationAttribute
    {
        public RightAnimationFragmentPresentationAttribute() : base()
        {
            EnterAnimation = Resource.Animation.right_enter;
            ExitAnimation = Resource.Animation.right_exit;
            PopEnterAnimation = Resource.Animation.right_pop_enter;
            PopExitAnimation = Resource.Animation.right_pop_exit;
        }
    }
}
