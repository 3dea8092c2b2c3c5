// Stands in for MvvmCross (IMvxCommand, IMvxCommand<T>): a command that can be run with or without a parameter.
using System.Windows.Input;

namespace MvvmCross.Commands;

public interface IMvxCommand : ICommand
{
    void RaiseCanExecuteChanged();
    void Execute();
    bool CanExecute();
}

public interface IMvxCommand<T> : IMvxCommand
{
    void Execute(T parameter);
    bool CanExecute(T parameter);
}
