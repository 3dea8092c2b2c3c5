/*
 * Gives a fragment a top_pop_from_center enter and a top_pop_to_center pop exit, leaving the exit
 * and pop-enter animations as the base constructor sets them.
 */
namespace RalbeFen.Droid.Presenters.Attributes
{
    public class ShortNotificationAnimationPresentationAttribute : BaseFragmentAnimationPresentationAttribute
    {
        public ShortNotificationAnimationPresentationAttribute() : base()
        {
            EnterAnimation = Resource.Animation.top_pop_from_center;
            PopExitAnimation = Resource.Animation.top_pop_to_center;
        }
    }
}
