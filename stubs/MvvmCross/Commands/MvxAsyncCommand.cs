// Stands in for MvvmCross (MvxAsyncCommand, MvxAsyncCommand<T>): a command running an async function.
namespace MvvmCross.Commands;

public class MvxAsyncCommand : MvxAsyncCommandBase, IMvxAsyncCommand
{
    private readonly Func<Task> _execute;
    private readonly Func<bool> _canExecute;

    public MvxAsyncCommand(Func<Task> execute, Func<bool> canExecute = null, bool allowConcurrentExecutions = false)
        : base(allowConcurrentExecutions)
    {
        _execute = execute;
        _canExecute = canExecute;
    }

    public Task ExecuteAsync(object parameter = null) => ExecuteAsync(parameter, false);

    protected override bool CanExecuteImpl(object parameter) => _canExecute == null || _canExecute();

    protected override Task ExecuteAsyncImpl(object parameter) => _execute();
}

public class MvxAsyncCommand<T> : MvxAsyncCommandBase, IMvxAsyncCommand<T>
{
    private readonly Func<T, Task> _execute;
    private readonly Func<T, bool> _canExecute;

    public MvxAsyncCommand(Func<T, Task> execute, Func<T, bool> canExecute = null, bool allowConcurrentExecutions = false)
        : base(allowConcurrentExecutions)
    {
        _execute = execute;
        _canExecute = canExecute;
    }

    public Task ExecuteAsync(T parameter) => ExecuteAsync(parameter, false);

    public void Execute(T parameter) => Execute((object)parameter);

    public bool CanExecute(T parameter) => CanExecute((object)parameter);

    /// <summary>
    /// A parameter that is not a T is passed on as default(T) here, in ExecuteAsyncImpl below too,
    /// while MvvmCross casts it and throws InvalidCastException for a value of another type.
    /// </summary>
    protected override bool CanExecuteImpl(object parameter) => _canExecute == null || _canExecute(parameter is T value ? value : default);

    protected override Task ExecuteAsyncImpl(object parameter) => _execute(parameter is T value ? value : default);
}
