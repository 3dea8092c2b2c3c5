// Stands in for MvvmCross (IMvxInteraction): a request that a view model raises and a view handles.
using MvvmCross.Base;

namespace MvvmCross.ViewModels;

public interface IMvxInteraction
{
    event EventHandler Requested;
}

public interface IMvxInteraction<T>
{
    event EventHandler<MvxValueEventArgs<T>> Requested;
}
