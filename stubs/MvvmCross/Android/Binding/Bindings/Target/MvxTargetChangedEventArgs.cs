// Stands in for MvvmCross's Android platform (MvxTargetChangedEventArgs): the new value a target reports.
namespace MvvmCross.Binding.Bindings.Target;

public class MvxTargetChangedEventArgs : EventArgs
{
    public MvxTargetChangedEventArgs(object value)
    {
        Value = value;
    }

    public object Value { get; }
}
