// Stands in for MvvmCross's Android platform (MvxBindingContext): keeps the data context and the applied
// bindings; a new data context is announced to the bindings, which then read their source again.
using MvvmCross.Binding.Bindings;

namespace MvvmCross.Binding.BindingContext;

public class MvxBindingContext : IMvxBindingContext
{
    private readonly List<MvxFluentBinding> _bindings = new();
    private object _dataContext;

    public MvxBindingContext(object dataContext = null)
    {
        _dataContext = dataContext;
    }

    public event EventHandler DataContextChanged;

    public object DataContext
    {
        get => _dataContext;
        set
        {
            if (ReferenceEquals(_dataContext, value))
                return;
            _dataContext = value;
            DataContextChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    public IReadOnlyList<MvxFluentBinding> Bindings => _bindings;

    public void RegisterBinding(MvxFluentBinding binding) => _bindings.Add(binding);

    public void ClearAllBindings()
    {
        foreach (var binding in _bindings)
            binding.Dispose();
        _bindings.Clear();
    }
}
