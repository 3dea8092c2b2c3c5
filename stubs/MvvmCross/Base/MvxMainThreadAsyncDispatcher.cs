// Stands in for MvvmCross (MvxMainThreadAsyncDispatcher): every call goes through RequestMainThreadAction,
// which here runs the action inline on the calling thread; a platform dispatcher overrides it to marshal.
// With maskExceptions an exception of the action is swallowed, otherwise it reaches the awaiting caller.
namespace MvvmCross.Base;

public class MvxMainThreadAsyncDispatcher : IMvxMainThreadAsyncDispatcher
{
    public virtual bool IsOnMainThread => true;

    public virtual bool RequestMainThreadAction(Action action, bool maskExceptions = true)
    {
        action();
        return true;
    }

    public Task ExecuteOnMainThreadAsync(Action action, bool maskExceptions = true)
    {
        var completion = new TaskCompletionSource<bool>();
        RequestMainThreadAction(() =>
        {
            try
            {
                action();
                completion.TrySetResult(true);
            }
            catch (Exception e)
            {
                if (maskExceptions)
                    completion.TrySetResult(false);
                else
                    completion.TrySetException(e);
            }
        }, maskExceptions);
        return completion.Task;
    }

    public async Task ExecuteOnMainThreadAsync(Func<Task> action, bool maskExceptions = true)
    {
        Task started = null;
        await ExecuteOnMainThreadAsync(() => { started = action(); }, maskExceptions).ConfigureAwait(false);
        try
        {
            if (started != null)
                await started.ConfigureAwait(false);
        }
        catch (Exception) when (maskExceptions)
        {
        }
    }
}
