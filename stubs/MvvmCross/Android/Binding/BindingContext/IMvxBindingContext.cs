// Stands in for MvvmCross's Android platform (IMvxBindingContext): the data context of a view and the
// bindings applied to it.
using MvvmCross.Binding.Bindings;

namespace MvvmCross.Binding.BindingContext;

public interface IMvxBindingContext
{
    object DataContext { get; set; }

    event EventHandler DataContextChanged;

    IReadOnlyList<MvxFluentBinding> Bindings { get; }

    void RegisterBinding(MvxFluentBinding binding);

    void ClearAllBindings();
}
