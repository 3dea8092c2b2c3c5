/*
 * Base fragment presentation attribute whose constructor targets Android's root content view, adds
 * the fragment to the back stack and sets fade exit and pop-enter animations.
 */
using static Android.Resource;
using MvvmCross.Platforms.Android.Presenters.Attributes;

namespace RalbeFen.Droid.Presenters.Attributes
{
	public abstract class BaseFragmentAnimationPresentationAttribute : MvxFragmentPresentationAttribute
	{
		public BaseFragmentAnimationPresentationAttribute()
		{
			FragmentContentId = Id.Content;
			AddToBackStack = true;
			ExitAnimation = Resource.Animation.activity_fade_out;
			PopEnterAnimation = Resource.Animation.activity_fade_in;
		}
	}
}
