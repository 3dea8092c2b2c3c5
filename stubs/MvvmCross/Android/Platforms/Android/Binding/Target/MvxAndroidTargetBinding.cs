// Stands in for MvvmCross's Android platform (MvxAndroidTargetBinding): base of the app's target bindings on
// Android views.
using MvvmCross.Binding.Bindings.Target;

namespace MvvmCross.Platforms.Android.Binding.Target;

public abstract class MvxAndroidTargetBinding : MvxConvertingTargetBinding
{
    protected MvxAndroidTargetBinding(object target) : base(target)
    {
    }
}
