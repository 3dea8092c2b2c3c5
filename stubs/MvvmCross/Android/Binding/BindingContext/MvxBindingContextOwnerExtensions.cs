// Stands in for MvvmCross's Android platform (MvxBindingContextOwnerExtensions): starts a fluent binding set.
namespace MvvmCross.Binding.BindingContext;

public static class MvxBindingContextOwnerExtensions
{
    public static MvxFluentBindingDescriptionSet<TTarget, TSource> CreateBindingSet<TTarget, TSource>(this TTarget self)
        where TTarget : class, IMvxBindingContextOwner
        => new(self);
}
