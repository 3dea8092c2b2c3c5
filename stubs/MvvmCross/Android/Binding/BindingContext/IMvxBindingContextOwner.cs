// Stands in for MvvmCross's Android platform (IMvxBindingContextOwner): a view that owns a binding context.
namespace MvvmCross.Binding.BindingContext;

public interface IMvxBindingContextOwner
{
    IMvxBindingContext BindingContext { get; set; }
}
