// Stands in for MvvmCross's Android platform (MvxTargetBinding, MvxTargetBinding<TTarget, TValue>): base of
// the app's target bindings; it keeps the target and raises ValueChanged for FireValueChanged.
namespace MvvmCross.Binding.Bindings.Target;

public abstract class MvxTargetBinding : IMvxTargetBinding
{
    protected MvxTargetBinding(object target)
    {
        Target = target;
    }

    /// <summary>
    /// In this stub the target is held by a strong reference, unlike MvvmCross, which keeps it
    /// weakly, so that there it can read as null once the view is collected.
    /// </summary>
    public object Target { get; }

    public abstract Type TargetValueType { get; }

    public virtual MvxBindingMode DefaultMode => MvxBindingMode.OneWay;

    public abstract void SetValue(object value);

    public virtual void SubscribeToEvents()
    {
    }

    public event EventHandler<MvxTargetChangedEventArgs> ValueChanged;

    protected virtual void FireValueChanged(object newValue) => ValueChanged?.Invoke(this, new MvxTargetChangedEventArgs(newValue));

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool isDisposing)
    {
    }
}

public abstract class MvxTargetBinding<TTarget, TValue> : MvxTargetBinding where TTarget : class
{
    protected MvxTargetBinding(TTarget target) : base(target)
    {
    }

    public new TTarget Target => (TTarget)base.Target;

    public override Type TargetValueType => typeof(TValue);

    public override void SetValue(object value) => SetValue(value is TValue typed ? typed : default);

    protected abstract void SetValue(TValue value);
}
