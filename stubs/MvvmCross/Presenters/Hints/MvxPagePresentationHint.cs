// Stands in for MvvmCross (MvxPagePresentationHint): asks the view side to switch to the page of a view model type.
using MvvmCross.ViewModels;

namespace MvvmCross.Presenters.Hints;

public class MvxPagePresentationHint : MvxPresentationHint
{
    public MvxPagePresentationHint(Type viewModel)
    {
        ViewModel = viewModel;
    }

    public Type ViewModel { get; }
}
