/*
 * Navigation bar view model for the dashboard, taking a string parameter. It exposes read-only
 * account and message counters, a title, a settable user short name, and commands for changing
 * context and for messages.
 */
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel.Dashboard
{
    public interface IDashboardNavigationBarViewModel : IMvxViewModel<string>
    {
        IMvxCommand ChangeContextCommand { get; }

        string UserShortName { get; set; }

        int AccountsCounter { get; }

        int MessageCounter { get; }

        IMvxAsyncCommand MessagesCommand { get; }

        string Title { get;}
    }
}
