// Stands in for MvvmCross (MvxCommand, MvxCommand<T>): runs the action when CanExecute allows it.
namespace MvvmCross.Commands;

public class MvxCommand : MvxCommandBase, IMvxCommand
{
    private readonly Action _execute;
    private readonly Func<bool> _canExecute;

    public MvxCommand(Action execute, Func<bool> canExecute = null)
    {
        _execute = execute;
        _canExecute = canExecute;
    }

    public bool CanExecute(object parameter) => _canExecute == null || _canExecute();

    public bool CanExecute() => CanExecute(null);

    public void Execute(object parameter)
    {
        if (CanExecute(parameter))
            _execute();
    }

    public void Execute() => Execute(null);
}

public class MvxCommand<T> : MvxCommandBase, IMvxCommand<T>
{
    private readonly Action<T> _execute;
    private readonly Func<T, bool> _canExecute;

    public MvxCommand(Action<T> execute, Func<T, bool> canExecute = null)
    {
        _execute = execute;
        _canExecute = canExecute;
    }

    /// <summary>
    /// A parameter that is not a T gives default(T) here and in Execute, while MvvmCross casts it
    /// and throws InvalidCastException for a value of another type.
    /// </summary>
    public bool CanExecute(object parameter) => _canExecute == null || _canExecute(parameter is T value ? value : default);

    public bool CanExecute() => CanExecute(null);

    public bool CanExecute(T parameter) => CanExecute((object)parameter);

    public void Execute(object parameter)
    {
        if (CanExecute(parameter))
            _execute(parameter is T value ? value : default);
    }

    public void Execute() => Execute(null);

    public void Execute(T parameter) => Execute((object)parameter);
}
