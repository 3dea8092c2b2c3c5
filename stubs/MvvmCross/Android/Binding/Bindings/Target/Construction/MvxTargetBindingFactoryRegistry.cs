// Stands in for MvvmCross's Android platform (MvxTargetBindingFactoryRegistry): the latest registration whose
// view type the target is and whose name matches builds the target binding.
namespace MvvmCross.Binding.Bindings.Target.Construction;

public class MvxTargetBindingFactoryRegistry : IMvxTargetBindingFactoryRegistry
{
    private readonly List<(Type TargetType, string Name, Func<object, IMvxTargetBinding> Creator)> _factories = new();

    public void RegisterCustomBindingFactory<TTarget>(string customName, Func<TTarget, IMvxTargetBinding> creator) where TTarget : class
        => _factories.Add((typeof(TTarget), customName, target => creator((TTarget)target)));

    public bool TryCreateBinding(object target, string targetName, out IMvxTargetBinding binding)
    {
        var factory = _factories.LastOrDefault(f => f.Name == targetName && f.TargetType.IsInstanceOfType(target));
        binding = factory.Creator?.Invoke(target);
        return binding != null;
    }
}
