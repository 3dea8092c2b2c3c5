// Stands in for MvvmCross (MvxValueEventArgs<T>): event arguments that carry one value.
namespace MvvmCross.Base;

public class MvxValueEventArgs<T> : EventArgs
{
    public MvxValueEventArgs(T value)
    {
        Value = value;
    }

    public T Value { get; }
}
