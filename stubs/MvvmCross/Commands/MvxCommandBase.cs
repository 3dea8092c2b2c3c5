// Stands in for MvvmCross (MvxCommandBase): the CanExecuteChanged event and its raising.
namespace MvvmCross.Commands;

public abstract class MvxCommandBase
{
    public event EventHandler CanExecuteChanged;

    public void RaiseCanExecuteChanged() => CanExecuteChanged?.Invoke(this, EventArgs.Empty);
}
