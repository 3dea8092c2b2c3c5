/*
 * Presents a fragment inside the contentFrame view of the given host view model's activity, with
 * the right-slide animations inherited from its base attribute.
 */
using System;
using MvvmCross.ViewModels;

namespace RalbeFen.Droid.Presenters.Attributes
{
    public class MainFragmentPresentationAttribute : RightAnimationFragmentPresentationAttribute
    {
        public MainFragmentPresentationAttribute(Type activityHostViewModelType) : base()
        {
            ActivityHostViewModelType = activityHostViewModelType;
            FragmentContentId = Resource.Id.contentFrame;
        }
    }
}
