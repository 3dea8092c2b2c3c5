/*
 * When the view is destroyed for good while the close task is still pending, the completion source
 * is cancelled, so code awaiting the result gets a cancellation instead of waiting forever.
 */
using System.Threading.Tasks;
using RalbeFen.Core.Exceptions.AppExceptions;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel._base
{
    public abstract class BaseResultViewModel<TResult> : BaseViewModel, IMvxViewModelResult<TResult> where TResult : class
    {
        public TaskCompletionSource<object> CloseCompletionSource { get; set; }

        public override void ViewDestroy(bool viewFinishing = true)
        {
            if (viewFinishing && CloseCompletionSource is { Task: { IsCompleted: false, IsFaulted: false } })
            {
                CloseCompletionSource?.TrySetCanceled();
            }

            base.ViewDestroy(viewFinishing);
        }
    }
}
