// Stands in for MvvmCross (IMvxAsyncCommand, IMvxAsyncCommand<T>): a command whose run can be awaited or cancelled.
namespace MvvmCross.Commands;

public interface IMvxAsyncCommand : IMvxCommand
{
    Task ExecuteAsync(object parameter = null);
    void Cancel();
    bool IsRunning { get; }
}

public interface IMvxAsyncCommand<T> : IMvxCommand<T>
{
    Task ExecuteAsync(T parameter);
    void Cancel();
    bool IsRunning { get; }
}
