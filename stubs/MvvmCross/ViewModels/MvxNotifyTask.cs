// Stands in for MvvmCross (MvxNotifyTask): watches a task and raises property changes when it ends;
// an exception goes to onException (if given) and stays readable, it is never rethrown by TaskCompleted.
using System.ComponentModel;

namespace MvvmCross.ViewModels;

public class MvxNotifyTask : INotifyPropertyChanged
{
    private readonly Action<Exception> _onException;

    protected MvxNotifyTask(Task task, Action<Exception> onException)
    {
        Task = task;
        _onException = onException;
        TaskCompleted = MonitorTaskAsync(task);
    }

    public event PropertyChangedEventHandler PropertyChanged;

    public Task Task { get; }
    public Task TaskCompleted { get; }
    public TaskStatus Status => Task.Status;
    public bool IsCompleted => Task.IsCompleted;
    public bool IsNotCompleted => !Task.IsCompleted;
    public bool IsSuccessfullyCompleted => Task.Status == TaskStatus.RanToCompletion;
    public bool IsCanceled => Task.IsCanceled;
    public bool IsFaulted => Task.IsFaulted;
    public AggregateException Exception => Task.Exception;
    public Exception InnerException => Exception?.InnerException;
    public string ErrorMessage => InnerException?.Message;

    public static MvxNotifyTask Create(Task task, Action<Exception> onException = null) => new(task, onException);

    public static MvxNotifyTask Create(Func<Task> asyncAction, Action<Exception> onException = null)
    {
        Task task;
        try { task = asyncAction(); }
        catch (Exception e) { task = System.Threading.Tasks.Task.FromException(e); }
        return Create(task, onException);
    }

    public static MvxNotifyTask<TResult> Create<TResult>(Task<TResult> task, Action<Exception> onException = null) => new(task, onException);

    public static MvxNotifyTask<TResult> Create<TResult>(Func<Task<TResult>> asyncAction, Action<Exception> onException = null)
    {
        Task<TResult> task;
        try { task = asyncAction(); }
        catch (Exception e) { task = System.Threading.Tasks.Task.FromException<TResult>(e); }
        return Create(task, onException);
    }

    private async Task MonitorTaskAsync(Task task)
    {
        try
        {
            await task;
        }
        catch (Exception e)
        {
            _onException?.Invoke(e);
        }

        var names = task.Status switch
        {
            TaskStatus.Canceled => new[] { nameof(Status), nameof(IsCanceled) },
            TaskStatus.Faulted => new[] { nameof(Exception), nameof(InnerException), nameof(ErrorMessage), nameof(Status), nameof(IsFaulted) },
            _ => new[] { "Result", nameof(Status), nameof(IsSuccessfullyCompleted) },
        };
        foreach (var name in names.Append(nameof(IsCompleted)).Append(nameof(IsNotCompleted)))
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
    }
}

public class MvxNotifyTask<TResult> : MvxNotifyTask
{
    internal MvxNotifyTask(Task<TResult> task, Action<Exception> onException) : base(task, onException)
    {
    }

    public new Task<TResult> Task => (Task<TResult>)base.Task;

    public TResult Result => Task.Status == TaskStatus.RanToCompletion ? Task.Result : default;
}
