// Stands in for MvvmCross's Android platform (MvxConvertingTargetBinding and its typed form): a target
// binding that hands each value to SetValueImpl with the target, skipping MvxBindingConstant.DoNothing and
// passing null for MvxBindingConstant.UnsetValue.
using MvvmCross.Converters;

namespace MvvmCross.Binding.Bindings.Target;

public abstract class MvxConvertingTargetBinding : MvxTargetBinding
{
    protected MvxConvertingTargetBinding(object target) : base(target)
    {
    }

    public override void SetValue(object value)
    {
        if (value == MvxBindingConstant.DoNothing || Target == null)
            return;
        SetValueImpl(Target, value == MvxBindingConstant.UnsetValue ? null : value);
    }

    protected abstract void SetValueImpl(object target, object value);
}

public abstract class MvxConvertingTargetBinding<TTarget, TValue> : MvxTargetBinding<TTarget, TValue> where TTarget : class
{
    protected MvxConvertingTargetBinding(TTarget target) : base(target)
    {
    }

    protected override void SetValue(TValue value)
    {
        if (Target != null)
            SetValueImpl(Target, value);
    }

    protected abstract void SetValueImpl(TTarget target, TValue value);
}
