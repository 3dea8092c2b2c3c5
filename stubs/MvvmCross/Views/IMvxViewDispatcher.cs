// Stands in for MvvmCross (IMvxViewDispatcher): the seam to the view side. Navigation hands it a request
// whose view model is already loaded (MvxViewModelInstanceRequest.ViewModelInstance) to show, and hints
// (MvxClosePresentationHint to close a view model, MvxPagePresentationHint, custom ones) to apply.
using MvvmCross.Base;
using MvvmCross.ViewModels;

namespace MvvmCross.Views;

public interface IMvxViewDispatcher : IMvxMainThreadAsyncDispatcher
{
    Task<bool> ShowViewModel(MvxViewModelRequest request);

    Task<bool> ChangePresentation(MvxPresentationHint hint);
}
