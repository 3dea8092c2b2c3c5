// Stands in for MvvmCross (IMvxNavigateEventArgs, MvxNavigateEventArgs, NavigationMode): what a navigation
// event reports; a handler of WillNavigate may set Cancel.
using MvvmCross.ViewModels;

namespace MvvmCross.Navigation.EventArguments;

public interface IMvxNavigateEventArgs
{
    IMvxViewModel ViewModel { get; set; }
    NavigationMode Mode { get; }
    CancellationToken CancellationToken { get; }
    bool Cancel { get; set; }
}

public class MvxNavigateEventArgs : EventArgs, IMvxNavigateEventArgs
{
    public MvxNavigateEventArgs(NavigationMode mode, CancellationToken cancellationToken = default)
    {
        Mode = mode;
        CancellationToken = cancellationToken;
    }

    public MvxNavigateEventArgs(IMvxViewModel viewModel, NavigationMode mode, CancellationToken cancellationToken = default)
        : this(mode, cancellationToken)
    {
        ViewModel = viewModel;
    }

    public IMvxViewModel ViewModel { get; set; }
    public NavigationMode Mode { get; }
    public CancellationToken CancellationToken { get; }
    public bool Cancel { get; set; }
}

public enum NavigationMode
{
    New,
    Close
}
