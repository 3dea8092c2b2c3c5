// Stands in for MvvmCross (MvxViewModel and its parameter/result forms): lifecycle hooks that do nothing until overridden.
namespace MvvmCross.ViewModels;

public abstract class MvxViewModel : MvxNotifyPropertyChanged, IMvxViewModel
{
    public virtual void ViewCreated() { }
    public virtual void ViewAppearing() { }
    public virtual void ViewAppeared() { }
    public virtual void ViewDisappearing() { }
    public virtual void ViewDisappeared() { }
    public virtual void ViewDestroy(bool viewFinishing = true) { }
    public virtual void Prepare() { }
    public virtual Task Initialize() => Task.CompletedTask;
    public MvxNotifyTask InitializeTask { get; set; }
}

public abstract class MvxViewModel<TParameter> : MvxViewModel, IMvxViewModel<TParameter>
{
    public abstract void Prepare(TParameter parameter);
}

public abstract class MvxViewModel<TParameter, TResult> : MvxViewModel<TParameter>, IMvxViewModel<TParameter, TResult>
{
    public TaskCompletionSource<object> CloseCompletionSource { get; set; }

    public override void ViewDestroy(bool viewFinishing = true)
    {
        // A screen closed without a result cancels the caller's await.
        if (viewFinishing && CloseCompletionSource is { Task.IsCompleted: false })
            CloseCompletionSource.TrySetCanceled();
        base.ViewDestroy(viewFinishing);
    }
}
