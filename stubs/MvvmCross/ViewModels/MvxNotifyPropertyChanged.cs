// Stands in for MvvmCross (MvxNotifyPropertyChanged): property-change raising, run inline on the calling
// thread, and InvokeOnMainThread through the registered IMvxMainThreadAsyncDispatcher (inline when none).
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using MvvmCross.Base;

namespace MvvmCross.ViewModels;

public abstract class MvxNotifyPropertyChanged : IMvxNotifyPropertyChanged
{
    public event PropertyChangedEventHandler PropertyChanged;

    public event PropertyChangingEventHandler PropertyChanging;

    public Task RaisePropertyChanged<T>(Expression<Func<T>> property)
        => RaisePropertyChanged(((MemberExpression)property.Body).Member.Name);

    public virtual Task RaisePropertyChanged([CallerMemberName] string whichProperty = "")
        => RaisePropertyChanged(new PropertyChangedEventArgs(whichProperty));

    /// <summary>
    /// Unlike this stub, MvvmCross by default dispatches the event to the main thread, so the task
    /// it returns can still be pending.
    /// </summary>
    public virtual Task RaisePropertyChanged(PropertyChangedEventArgs changedArgs)
    {
        PropertyChanged?.Invoke(this, changedArgs);
        return Task.CompletedTask;
    }

    public virtual Task RaiseAllPropertiesChanged() => RaisePropertyChanged(new PropertyChangedEventArgs(string.Empty));

    protected virtual bool SetProperty<T>(ref T storage, T value, [CallerMemberName] string propertyName = null)
    {
        if (EqualityComparer<T>.Default.Equals(storage, value))
            return false;
        PropertyChanging?.Invoke(this, new PropertyChangingEventArgs(propertyName));
        storage = value;
        RaisePropertyChanged(propertyName);
        return true;
    }

    protected virtual bool SetProperty<T>(ref T storage, T value, Action afterAction, [CallerMemberName] string propertyName = null)
    {
        if (!SetProperty(ref storage, value, propertyName))
            return false;
        afterAction?.Invoke();
        return true;
    }

    protected void InvokeOnMainThread(Action action, bool maskExceptions = true) => InvokeOnMainThreadAsync(action, maskExceptions);

    protected Task InvokeOnMainThreadAsync(Action action, bool maskExceptions = true)
    {
        if (Mvx.IoCProvider.TryResolve<IMvxMainThreadAsyncDispatcher>(out var dispatcher))
            return dispatcher.ExecuteOnMainThreadAsync(action, maskExceptions);
        action();
        return Task.CompletedTask;
    }
}
