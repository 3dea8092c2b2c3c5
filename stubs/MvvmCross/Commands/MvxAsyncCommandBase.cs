// Stands in for MvvmCross (MvxAsyncCommandBase): runs ExecuteAsyncImpl with a cancellation token; unless
// concurrent runs are allowed, a second run while one is going is refused and CanExecute is false meanwhile.
namespace MvvmCross.Commands;

public abstract class MvxAsyncCommandBase : MvxCommandBase
{
    private readonly object _syncRoot = new();
    private readonly bool _allowConcurrentExecutions;
    private CancellationTokenSource _cts;
    private int _concurrentExecutions;

    protected MvxAsyncCommandBase(bool allowConcurrentExecutions = false)
    {
        _allowConcurrentExecutions = allowConcurrentExecutions;
    }

    protected CancellationToken CancelToken => _cts?.Token ?? CancellationToken.None;

    public bool IsRunning => _concurrentExecutions > 0;

    public void Cancel()
    {
        lock (_syncRoot)
            _cts?.Cancel();
    }

    public bool CanExecute() => CanExecute(null);

    public bool CanExecute(object parameter) => (_allowConcurrentExecutions || !IsRunning) && CanExecuteImpl(parameter);

    public async void Execute(object parameter) => await ExecuteAsync(parameter, true).ConfigureAwait(false);

    public void Execute() => Execute(null);

    protected async Task ExecuteAsync(object parameter, bool hideCanceledException)
    {
        if (!CanExecuteImpl(parameter))
            return;
        lock (_syncRoot)
        {
            if (_concurrentExecutions > 0 && !_allowConcurrentExecutions)
                return;
            if (_concurrentExecutions == 0)
                _cts = new CancellationTokenSource();
            _concurrentExecutions++;
        }

        try
        {
            if (!_allowConcurrentExecutions)
                RaiseCanExecuteChanged();
            if (!CancelToken.IsCancellationRequested)
                await ExecuteAsyncImpl(parameter).ConfigureAwait(false);
        }
        catch (OperationCanceledException) when (hideCanceledException)
        {
        }
        finally
        {
            lock (_syncRoot)
            {
                if (--_concurrentExecutions == 0)
                {
                    _cts?.Dispose();
                    _cts = null;
                }
            }

            if (!_allowConcurrentExecutions)
                RaiseCanExecuteChanged();
        }
    }

    protected abstract bool CanExecuteImpl(object parameter);

    protected abstract Task ExecuteAsyncImpl(object parameter);
}
