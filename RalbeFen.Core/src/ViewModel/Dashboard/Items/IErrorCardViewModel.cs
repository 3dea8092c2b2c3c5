/*
 * Error card that exposes an asynchronous refresh command.
 */
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Dashboard.Items
{
    public interface IErrorCardViewModel
    {
        IMvxAsyncCommand RefreshCommand { get; }
    }
}
