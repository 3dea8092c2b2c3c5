// Stands in for MvvmCross (IMvxMainThreadAsyncDispatcher): runs work on the UI thread and lets the caller await it.
namespace MvvmCross.Base;

public interface IMvxMainThreadAsyncDispatcher
{
    bool IsOnMainThread { get; }

    Task ExecuteOnMainThreadAsync(Action action, bool maskExceptions = true);

    Task ExecuteOnMainThreadAsync(Func<Task> action, bool maskExceptions = true);
}
