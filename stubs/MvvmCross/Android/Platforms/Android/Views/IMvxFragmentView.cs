// Stands in for MvvmCross's Android platform (IMvxFragmentView): a fragment with a view model and a binding
// context.
using MvvmCross.Binding.BindingContext;
using MvvmCross.Views;

namespace MvvmCross.Platforms.Android.Views;

public interface IMvxFragmentView : IMvxView, IMvxBindingContextOwner
{
}
