// Stands in for MvvmCross's Android platform (MvxAndroidBindingContextHelpers): inflating a layout for a
// binding context owner (activity, fragment, view holder) and making sure a fragment has its binding context.
using Android.Content;
using Android.Views;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Views;
using Fragment = AndroidX.Fragment.App.Fragment;

namespace MvvmCross.Platforms.Android.Binding.BindingContext;

public static class MvxAndroidBindingContextHelpers
{
    public static View BindingInflate(this IMvxBindingContextOwner owner, int resourceId, ViewGroup viewGroup = null)
    {
        var context = owner as Context ?? (owner as Fragment)?.Context ?? global::Android.App.Application.Context;
        return LayoutInflater.From(context).Inflate(resourceId, viewGroup);
    }

    public static void EnsureBindingContextIsSet(this IMvxFragmentView fragment)
    {
        fragment.BindingContext ??= new MvxBindingContext(fragment.ViewModel);
    }
}
