using static Android.Resource;
using MvvmCross.Platforms.Android.Presenters.Attributes;

namespace RalbeFen.Droid.Presenters.Attributes
{
	public abstract class BaseFragmentAnimationPresentationAttribute : MvxFragmentPresentationAttribute
	{
		public BaseFragmentAnimationPresentationAttribute()
		{
			// Fragments go into the activity's root content view and are added to the back stack,
			// so back pops them with the paired animations.
			FragmentContentId = Id.Content;
			AddToBackStack = true;
			ExitAnimation = 2130771981;
			PopEnterAnimation = 2130771980;
		}
	}
}
