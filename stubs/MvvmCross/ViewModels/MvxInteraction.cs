// Stands in for MvvmCross (MvxInteraction): Raise calls every handler of Requested.
using MvvmCross.Base;

namespace MvvmCross.ViewModels;

public class MvxInteraction : IMvxInteraction
{
    public event EventHandler Requested;

    public void Raise() => Requested?.Invoke(this, EventArgs.Empty);
}

public class MvxInteraction<T> : IMvxInteraction<T>
{
    public event EventHandler<MvxValueEventArgs<T>> Requested;

    public void Raise(T request) => Requested?.Invoke(this, new MvxValueEventArgs<T>(request));
}
