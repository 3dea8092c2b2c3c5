// Stands in for MvvmCross's Android platform (MvxFragmentPresentationAttribute): the view is a fragment, put
// in the container FragmentContentId of the host activity (ActivityHostViewModelType's view, else the current
// one) or of the host fragment (FragmentHostViewType), with these animations and back-stack handling.
// int.MinValue marks an animation that is not given.
using MvvmCross.Presenters.Attributes;

namespace MvvmCross.Platforms.Android.Presenters.Attributes;

public class MvxFragmentPresentationAttribute : MvxBasePresentationAttribute
{
    public MvxFragmentPresentationAttribute()
    {
    }

    public MvxFragmentPresentationAttribute(Type activityHostViewModelType = null, int fragmentContentId = global::Android.Resource.Id.Content,
        bool addToBackStack = false, int enterAnimation = int.MinValue, int exitAnimation = int.MinValue,
        int popEnterAnimation = int.MinValue, int popExitAnimation = int.MinValue, Type fragmentHostViewType = null,
        bool isCacheableFragment = false, string tag = null, string popBackStackImmediateName = "",
        MvxPopBackStack popBackStackImmediateFlag = MvxPopBackStack.Inclusive)
    {
        ActivityHostViewModelType = activityHostViewModelType;
        FragmentContentId = fragmentContentId;
        AddToBackStack = addToBackStack;
        EnterAnimation = enterAnimation;
        ExitAnimation = exitAnimation;
        PopEnterAnimation = popEnterAnimation;
        PopExitAnimation = popExitAnimation;
        FragmentHostViewType = fragmentHostViewType;
        IsCacheableFragment = isCacheableFragment;
        Tag = tag;
        PopBackStackImmediateName = popBackStackImmediateName;
        PopBackStackImmediateFlag = popBackStackImmediateFlag;
    }

    public Type ActivityHostViewModelType { get; set; }
    public Type FragmentHostViewType { get; set; }
    public int FragmentContentId { get; set; } = global::Android.Resource.Id.Content;
    public bool AddToBackStack { get; set; }
    public int EnterAnimation { get; set; } = int.MinValue;
    public int ExitAnimation { get; set; } = int.MinValue;
    public int PopEnterAnimation { get; set; } = int.MinValue;
    public int PopExitAnimation { get; set; } = int.MinValue;
    public bool IsCacheableFragment { get; set; }
    public string Tag { get; set; }
    public string PopBackStackImmediateName { get; set; } = "";
    public MvxPopBackStack PopBackStackImmediateFlag { get; set; } = MvxPopBackStack.Inclusive;
}
