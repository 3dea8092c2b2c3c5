// Stands in for MvvmCross's Android platform (MvxFluentBindingDescriptionSet): collects the bindings that are
// described on it; Apply creates them on the owner's binding context, where they start moving values.
using MvvmCross.Binding.Bindings;

namespace MvvmCross.Binding.BindingContext;

public class MvxFluentBindingDescriptionSet<TOwningTarget, TSource> : IDisposable
    where TOwningTarget : class, IMvxBindingContextOwner
{
    private readonly TOwningTarget _owner;
    private readonly List<MvxFluentBindingDescription> _descriptions = new();

    public MvxFluentBindingDescriptionSet(TOwningTarget owner)
    {
        _owner = owner;
    }

    public MvxFluentBindingDescription<TOwningTarget, TSource> Bind() => Bind(_owner);

    public MvxFluentBindingDescription<TChildTarget, TSource> Bind<TChildTarget>(TChildTarget childTarget) where TChildTarget : class
    {
        var description = new MvxFluentBindingDescription<TChildTarget, TSource>(childTarget);
        _descriptions.Add(description);
        return description;
    }

    public void Apply()
    {
        foreach (var description in _descriptions)
            _owner.BindingContext.RegisterBinding(new MvxFluentBinding(description, _owner.BindingContext));
        _descriptions.Clear();
    }

    public void Dispose() => Apply();
}
