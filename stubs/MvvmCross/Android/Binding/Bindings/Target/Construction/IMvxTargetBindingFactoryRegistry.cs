// Stands in for MvvmCross's Android platform (IMvxTargetBindingFactoryRegistry): the custom target bindings
// that a setup registers by view type and binding name (FillTargetFactories).
namespace MvvmCross.Binding.Bindings.Target.Construction;

public interface IMvxTargetBindingFactoryRegistry
{
    void RegisterCustomBindingFactory<TTarget>(string customName, Func<TTarget, IMvxTargetBinding> creator) where TTarget : class;

    bool TryCreateBinding(object target, string targetName, out IMvxTargetBinding binding);
}
